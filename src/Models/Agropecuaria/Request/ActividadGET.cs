/*
 * Pairs cveActividad with cveEmpresa as a plain settable request body with no logic; either key
 * left unset reads as 0.
 */
namespace DalleTo.SIGAPI.Models.Agropecuaria.Request
{
    public class ActividadGET
    {
        public int cveActividad { get; set; }
        public int cveEmpresa { get; set; }
    }

}
