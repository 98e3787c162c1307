/*
 * Carries long keys, a SelectTop count and two string date bounds. The dates are not parsed or
 * ordered here, and the numbers read 0 until assigned.
 */
namespace DalleTo.SIGAPI.Models.Proveedores.Request
{
    public class RequestProveedorBancos
    {
        public long CveProveedor { get; set; }
        public string FechaI { get; set; }
        public string FechaF { get; set; }
        public long CveUsuarioProgramo { get; set; }
        public long CveProveedorSucursal { get; set; }
        public long CveMoneda { get; set; }
        public long SelectTop { get; set; }
    }
}
