/*
 * One line of a sale as listed in ResponseVenta: product and unit keys with codes and names,
 * quantity, unit price, discount, each tax as a percentage and an amount, and Total. Keys are
 * Int64 here, unlike the int keys in Venta.
 */
using System;

namespace DalleTo.SIGAPI.Models.Ventas.Response
{
    public class VentaDetalle
    {
        public Int64 Consec { get; set; }
        public Int64 CveVentaDetalle { get; set; }
        public String Codigo { get; set; }
        public String CodigoPS { get; set; }
        public decimal Cantidad { get; set; }
        public Int64 CveUM { get; set; }
        public String UM { get; set; }
        public Int64 CvePS { get; set; }
        public String PS { get; set; }
        public String Obs { get; set; }
        public decimal PU { get; set; }
        public decimal Descuento { get; set; }
        /// <summary>
        /// Each tax has its Porcentaje and its Importe stored side by side; neither is computed
        /// here from the other or from PU and Cantidad.
        /// </summary>
        public decimal PorcentajeIVA { get; set; }
        public decimal ImporteIVA { get; set; }
        public decimal PorcentajeIEPS { get; set; }
        public decimal ImporteIEPS { get; set; }
        public decimal PorcentajeRetIVA { get; set; }
        public decimal ImporteRetIVA { get; set; }
        public decimal PorcentajeRetISR { get; set; }
        public decimal ImporteRetISR { get; set; }
        public decimal Total { get; set; }
    }
}
