/*
 * Activity and company keys that identify the activity to remove.
 */
namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class ActividadRemove
    {
        public int cveActividad { get; set; }
        public int cveEmpresa { get; set; }
    }
}
