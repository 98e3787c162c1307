/*
 * Identifies a sale by CveVenta and CveEmpresa, plus a Para string.
 */
namespace DalleTo.SIGAPI.Models.Ventas.Request
{
    public class RequestReenvioCorreoFactura
    {
        public long CveVenta { get; set; }
        public long CveEmpresa { get; set; }
        public string Para { get; set; }
    }
}
