/*
 * Names one OP status, by key and company, to remove.
 */
namespace DalleTo.SIGAPI.Models.OrdendeProduccion.Request
{
    public class EstatusOPModelRemove
    {
        public int cveEstatusOP { get; set; }
        public int cveEmpresa { get; set; }
    }
}
