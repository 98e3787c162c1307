/*
 * Filters OP labor entries by entry key, cvePS, cvePuesto and company.
 */
namespace DalleTo.SIGAPI.Models.OrdendeProduccion.Request
{
    public class ManoObraModelGet
    {
        public int cveOPManoObra { get; set; }
        public int cvePS { get; set; }
        public int cvePuesto { get; set; }
        public int cveEmpresa { get; set; }

    }
}
