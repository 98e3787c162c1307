/*
 * Four integer keys: the importes taxi record, the taxi, the user and the empresa.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class ImportesTaxiGetRequest
    {
        public int cveImportesTaxi { get; set; }
        public int cveTaxi { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
