/*
 * Names one raw-material entry, by key and company, to remove.
 */
namespace DalleTo.SIGAPI.Models.OrdendeProduccion.Request
{
    public class MateriaPrimaModelRemove
    { 
        public int cveOPPS { get; set; }
        public int cveEmpresa { get; set; }
    }
}
