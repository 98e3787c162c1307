/*
 * Holds one dated decimal importe for a taxi, with the taxi key and label, an integer status, and
 * entry, user and empresa data.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class ImportesTaxiResponse
    {
        public int cveImportesTaxi { get; set; }
        public string fecha { get; set; }
        public int cveTaxi { get; set; }
        public string taxi { get; set; }
        public decimal importe { get; set; }
        public int estatus { get; set; }
        public string fechaIng { get; set; }
        public int cveUsuario { get; set; }
        public string usuario { get; set; }
        public int cveEmpresa { get; set; }
        public string empresa { get; set; }
    }
}
