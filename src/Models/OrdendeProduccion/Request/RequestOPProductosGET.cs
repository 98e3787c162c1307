/*
 * Asks for the products of one production order by key and company.
 */
namespace DalleTo.SIGAPI.Models.OrdendeProduccion.Request
{
    public class RequestOPProductosGET
    { 
        public int cveOP { get; set; }
        public int cveEmpresa { get; set; }
    }
}
