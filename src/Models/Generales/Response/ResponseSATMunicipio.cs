/*
 * Holds one SAT municipio with its descripcion, its estado as claveSATEstado and cveEstado, and a
 * claveSATMunicipioDescripcion string that is not derived here.
 */
namespace DalleTo.SIGAPI.Models.Generales.Response
{
    public class ResponseSATMunicipio
    {
        public string claveSATMunicipio { get; set; }
        public int cveMunicipio { get; set; }
        public string descripcion { get; set; }
        public string claveSATEstado { get; set; }
        public string claveSATMunicipioDescripcion { get; set; }
        public int cveEstado { get; set; }
    }
}
