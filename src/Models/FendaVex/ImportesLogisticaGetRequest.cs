/*
 * Carries a record key, a date range as two strings, productor, cuadro and destino flete keys, and
 * user and empresa keys.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class ImportesLogisticaGetRequest
    {
        public int cveImportesLogistica { get; set; }
        public string fechaInicio { get; set; }
        public string fechaFin { get; set; }
        public int cveProductor { get; set; }
        public int cveCuadro { get; set; }
        public int cveDestinoFlete { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
