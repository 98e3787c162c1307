/*
 * Filters raw-material entries of an OP by entry key, product, unit, raw-material product and
 * company.
 */
namespace DalleTo.SIGAPI.Models.OrdendeProduccion.Request
{
    public class MateriaPrimaModelGet
    { 
        public int cveOPPS { get; set; }
        public int cvePS { get; set; }
        public int cveUM { get; set; }
        public int cvePSMateriaPrima { get; set; }
        public int cveEmpresa { get; set; }

    }
}
