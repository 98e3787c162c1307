/*
 * Holds a company key with name, RFC, phone and contact text, a small subset of what Empresa
 * carries.
 */
namespace DalleTo.SIGAPI.Models.Sistema.Request
{
    public class RequestEmpresa
    {
        public long CveEmpresa { get; set; }
        public string Empresa { get; set; }
        public string RFC { get; set; }
        public string Telefono { get; set; }
        public string Contacto { get; set; }
    }
}
