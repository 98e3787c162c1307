/*
 * Company and cycle keys used to fetch cycles.
 */
namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class CicloGET
    {
        public int cveEmpresa { get; set; }
        public int cveCiclo { get; set; }
    }
}
