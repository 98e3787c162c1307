/*
 * Filter for checadores by checador key, sub-project, estatus and company, all int.
 */
namespace DalleTo.SIGAPI.Models.RH.Request
{
    public  class RequestGetChecadoresModel
    {
        public int  cveChecador { get; set; }
        public int cveSubProyecto { get; set; }
        public int estatus { get; set; }
        public int cveEmpresa { get; set; }
    }
}
