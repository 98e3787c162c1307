/*
 * Input for one box movement linked to a corte by CveCorte, with user, decimal Importe,
 * Descripcion, Fecha and an int TipoMovimiento.
 */
using System;

namespace DalleTo.SIGAPI.Models.Ventas.Request
{
    public class RequestAddVta_MovimientosCajas
    {
        public int CveCorte { get; set; }
        public int CveUsuario { get; set; }
        public decimal Importe { get; set; }
        public string Descripcion { get; set; }
        public int TipoMovimiento { get; set; }
        public DateTime Fecha { get; set; }
    }
}
