/*
 * Carries two int keys, cvePS and cveEmpresa, both 0 until assigned.
 */
namespace DalleTo.SIGAPI.Models.ProductosServicios.Request
{
    public class RequestProductosServiciosEquivalencias
    {
        public int cvePS { get; set; }
        public int cveEmpresa { get; set; }
    }
}
