/*
 * Three integer filters, cveHuerta, estatus and cveEmpresa, each 0 when unset.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class HuertaGetRequest
    {
        public int cveHuerta { get; set; }
        public int estatus { get; set; }
        public int cveEmpresa { get; set; }
    }
}
