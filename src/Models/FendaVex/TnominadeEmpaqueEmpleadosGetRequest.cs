/*
 * Query by period and company, a row pairing an order number with its cutting-order key, and
 * TnominadeEmpaqueEmpleadosGetResponse, which declares no members.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class TnominadeEmpaqueEmpleadosGetRequest
    {
        public int cvePeriodo { get; set; }
        public int cveEmpresa { get; set; }
    }

    public class TnominadeEmpaqueEmpleadosOCFechaGetResponse
    {
        public string noOrden { get; set; }
        public int cveOrdendeCorte {  get; set; }
    }

    public class TnominadeEmpaqueEmpleadosGetResponse
    {
    }
}
