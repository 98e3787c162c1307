/*
 * Cuadro, sub-project and company keys used to fetch Cuadro records.
 */
namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class CuadroGET
    {
        public int cveCuadro { get; set; }
        public int cveSubProyecto { get; set; }
        public int cveEmpresa { get; set; }
    }
}
