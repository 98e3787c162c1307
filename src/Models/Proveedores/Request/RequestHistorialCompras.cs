/*
 * Carries three long keys and a SelectTop count in one request, and each reads 0 until assigned.
 */
namespace DalleTo.SIGAPI.Models.Proveedores.Request
{
    public class RequestHistorialCompras
    {
        public long CveProveedor { get; set; }
        public long CveMoneda { get; set; }
        public long CveProveedorSucursal { get; set; }
        public long SelectTop { get; set; }
    }
}
