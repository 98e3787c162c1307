/*
 * Holds cveVendedor and cveEmpresa, both long, in lower camel case.
 */
namespace DalleTo.SIGAPI.Models.Vendedores.Request
{
    public class RequestVendedoresGET
    {
        public long cveVendedor { get; set; }
        public long cveEmpresa { get; set; }
    }
}
