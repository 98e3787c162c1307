/*
 * Lookup keys for a cultivo scoped by cveEmpresa. Both read as 0 when unset.
 */
namespace DalleTo.SIGAPI.Models.Agropecuaria.Request
{
    public class CultivoGET
    {
        public int cveCultivo { get; set; }
        public int cveEmpresa { get; set; }
    }
}
