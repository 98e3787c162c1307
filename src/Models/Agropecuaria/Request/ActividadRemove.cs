/*
 * Carries cveActividad and cveEmpresa for a removal request; there is no validation, so an unset
 * key arrives as 0.
 */
namespace DalleTo.SIGAPI.Models.Agropecuaria.Request
{
    public class ActividadRemove
    {
        public int cveActividad { get; set; }
        public int cveEmpresa { get; set; }
    }
}
