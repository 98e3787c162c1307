/*
 * Three integer filters: cveEmpaque, estatus and cveEmpresa, each 0 when unset.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class EmpaqueGetRequest
    {
        public int cveEmpaque { get; set; }
        public int estatus { get; set; }
        public int cveEmpresa { get; set; }
    }
}
