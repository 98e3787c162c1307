/*
 * Identifies one company feature by a company key and a feature key, both long.
 */
namespace DalleTo.SIGAPI.Models.Sistema.Request
{
    public class RequestEmpresaFuncionalidad
    {
        public long cveEmpresa { get; set; }
        public long cveFuncionalidad { get; set; }
    }
}
