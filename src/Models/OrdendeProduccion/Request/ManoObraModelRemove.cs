/*
 * Names one OP labor entry, by key and company, to remove.
 */
namespace DalleTo.SIGAPI.Models.OrdendeProduccion.Request
{
    public class ManoObraModelRemove
    { 
        public int cveOPManoObra { get; set; }
        public int cveEmpresa { get; set; }
    }
}
