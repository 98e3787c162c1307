/*
 * Asks for the recipe of one product and unit in a company.
 */
namespace DalleTo.SIGAPI.Models.OrdendeProduccion.Request
{
    public class requestPSRecetaGet
    {
        public int cvePS { get; set; }
        public int cveUM { get; set; }
        public int cveEmpresa { get; set; }
    }
}
