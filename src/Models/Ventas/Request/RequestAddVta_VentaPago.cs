/*
 * Records one payment amount against a sale, by CveVenta and CveMetodoPago.
 */
namespace DalleTo.SIGAPI.Models.Ventas.Request
{
    public class RequestAddVta_VentaPago
    {
        public int CveVenta { get; set; }
        public int CveMetodoPago { get; set; }
        public decimal Importe { get; set; }
    }
}
