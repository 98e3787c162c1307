/*
 * Carries only int keys, cveEstado and cveMunicipio, with none of the SAT string claves the other
 * SAT requests use.
 */
namespace DalleTo.SIGAPI.Models.Generales.Request
{
    public class RequestSATLocalidad
    {
        public int cveEstado { get; set; }
        public int cveMunicipio { get; set; }        
    }
}
