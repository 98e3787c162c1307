/*
 * Names one production order, by key and company, to remove.
 */
namespace DalleTo.SIGAPI.Models.OrdendeProduccion.Request
{
    public class OrdendeProduccionModelRemove
    {
        public int cveOP { get; set; }
        public int cveEmpresa { get; set; }
    }
}
