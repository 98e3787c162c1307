/*
 * Cultivo and company keys used to fetch Cultivo records.
 */
namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class CultivoGET
    {
        public int cveCultivo { get; set; }
        public int cveEmpresa { get; set; }
    }
}
