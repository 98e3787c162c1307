/*
 * Carries lookup values for a SAT colonia query: string claves for estado, municipio and colonia
 * plus int cveMunicipio and cveColonia.
 */
namespace DalleTo.SIGAPI.Models.Generales.Request
{
    public class RequestSATColonia
    {
        public string claveSATMunicipio { get; set; }
        public string claveSATEstado { get; set; }
        public string claveSATColonia { get; set; }
        public int cveMunicipio { get; set; }
        public int cveColonia { get; set; }
    }
}
