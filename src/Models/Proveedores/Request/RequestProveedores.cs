/*
 * Carries text criteria, long keys, TipoConsulta and TopSelect for one request. All are plain
 * settable properties with no defaults beyond the language's own.
 */
namespace DalleTo.SIGAPI.Models.Proveedores.Request
{
    public class RequestProveedores
    {
        public long TipoConsulta { get; set; }
        public long CveProveedor { get; set; }
        public string Codigo { get; set; }
        public string RazonSocial { get; set; }
        public string NombreComercial { get; set; }
        public string NombreCorto { get; set; }
        public string RFC { get; set; }
        public string ContactoNombre { get; set; }
        public string Telefono { get; set; }
        public long Estatus { get; set; }
        public long CveEmpresa { get; set; }
        public long CveTipoProveedor { get; set; }
        public long CveUsuarioResponsable { get; set; }
        public long CveProveedorClasificacion { get; set; }
        public long CveMonedaPreferente { get; set; }
        /// <summary>
        /// Unlike RequestProductosServicios, this class has no constructor that sets TopSelect, so
        /// it stays 0 unless the caller assigns it.
        /// </summary>
        public long TopSelect { get; set; }
    }
}
