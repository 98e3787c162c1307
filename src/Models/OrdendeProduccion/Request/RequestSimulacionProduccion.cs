/*
 * Asks to simulate producing one product and unit from one warehouse for a company.
 */
namespace DalleTo.SIGAPI.Models.OrdendeProduccion.Request
{
    public class RequestSimulacionProduccion
    {
        public int cveEmpresa { get; set; }
        public int cvePS { get; set; }
        public int cveUM { get; set; }
        public int cveAlmacen { get; set; }
    }
}
