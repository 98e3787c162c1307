/*
 * Carries a product key, unit, company, name, code and unit text.
 */
namespace DalleTo.SIGAPI.Models.OrdendeProduccion.Request
{
    public class ConfiguracionProductoModelGet
    {
        public int cvePS { get; set; }
        public int cveUM { get; set; }
        public int cveEmpresa { get; set; }

        public string pS { get; set; }
        /// <summary>
        /// A read-only alias of pS, so setting pS changes both.
        /// </summary>
        public string producto => pS;

        public string codigo { get; set; }

        public string unidadMedida { get; set; }
    }
}
