/*
 * Lookup body keyed by cveCuadro, cveSubProyecto and cveEmpresa. Any of them left unset reads as
 * 0.
 */
namespace DalleTo.SIGAPI.Models.Agropecuaria.Request
{
    public class CuadroGET
    {
        public int cveCuadro { get; set; }
        public int cveSubProyecto { get; set; }
        public int cveEmpresa { get; set; }

    }
}
