/*
 * Holds one SAT localidad with claveSATLocalidad and nombreLocalidad, placed by int keys
 * (cveEstado, cveMunicipio) and by SAT string claves.
 */
namespace DalleTo.SIGAPI.Models.Generales.Response
{
    public class ResponseSATLocalidad
    {
        public int cveLocalidad { get; set; }
        public string claveSATLocalidad { get; set; }
        public string claveSATEstado { get; set; }
        public string nombreLocalidad { get; set; }
        public int cveEstado { get; set; }
        public int cveMunicipio { get; set; }
        public string claveSATMunicipio { get; set; }
    }
}
