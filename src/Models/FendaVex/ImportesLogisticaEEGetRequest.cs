/*
 * Carries a record key, an integer noCargas and a fechaInicio–fechaFin range given as strings,
 * plus user and empresa keys.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class ImportesLogisticaEEGetRequest
    {
        public int cveImportesLogisticaEE { get; set; }
        public int noCargas { get; set; }
        public string fechaInicio { get; set; }
        public string fechaFin { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
