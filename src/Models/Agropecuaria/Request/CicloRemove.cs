/*
 * Carries cveEmpresa and cveCiclo for a removal call, with no checks on either value.
 */
namespace DalleTo.SIGAPI.Models.Agropecuaria.Request
{
    public class CicloRemove
    {
        public int cveEmpresa { get; set; }
        public int cveCiclo { get; set; }
    }
}
