/*
 * Company and cycle keys that identify the cycle to remove.
 */
namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class CicloRemove
    {
        public int cveEmpresa { get; set; }
        public int cveCiclo { get; set; }
    }
}
