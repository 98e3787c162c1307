/*
 * Activity and company keys used to fetch activities.
 */
namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class ActividadGET
    {
        public int cveActividad { get; set; }
        public int cveEmpresa { get; set; }
    }
}
