/*
 * Carries a TipoDocto string plus CveEmpresa and CveSubProyecto ints for a folio request.
 */
namespace DalleTo.SIGAPI.Models.Generales.Request
{
    public class RequestFolio
    {
        public string TipoDocto { get; set; }
        public int CveEmpresa { get; set; }
        public int CveSubProyecto { get; set; }        
    }
}
