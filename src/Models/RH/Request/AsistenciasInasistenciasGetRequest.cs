/*
 * Company key used to fetch attendance and absence records.
 */
namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class AsistenciasInasistenciasGetRequest
    {
        public int cveEmpresa { get; set; }
    }
}
