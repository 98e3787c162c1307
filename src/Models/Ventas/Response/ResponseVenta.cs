/*
 * Pairs one Venta header with a list of VentaDetalle rows.
 */
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.Ventas.Response
{
    public class ResponseVenta
    {
        public Venta Venta { get; set; }
        public List<VentaDetalle> VentasDetalle { get; set; }
    }
}
