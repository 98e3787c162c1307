/*
 * Carries a string claveSATEstado and an int cveEstado for a SAT municipio query.
 */
namespace DalleTo.SIGAPI.Models.Generales.Request
{
    public class RequestSATMunicipio
    {
        public string claveSATEstado { get; set; }
        public int cveEstado { get; set; }
    }
}
