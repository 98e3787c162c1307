/*
 * Sets one production order, by key and company, to the status in cveEstatusOP.
 */
namespace DalleTo.SIGAPI.Models.OrdendeProduccion.Request
{
    public class RequestOrdendeProduccionEstatusUp
    { 
        public int cveOP { get; set; }
        public int cveEmpresa { get; set; }
        public int cveEstatusOP { get; set; }
    }
}
