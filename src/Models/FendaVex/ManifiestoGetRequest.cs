/*
 * Carries ten integer keys, for the manifiesto, temporada, origen, destino, cliente, camion,
 * remolque, chofer, user and empresa, plus a date range in two strings. fechaInicio and fechaFin
 * are not parsed or checked here.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class ManifiestoGetRequest
    {
        public int cveManifiesto { get; set; }
        public int cveTemporada { get; set; }
        public int cveOrigen { get; set; }
        public int cveDestino { get; set; }
        public int cveCliente { get; set; }
        public int cveCamion { get; set; }
        public int cveRemolque { get; set; }
        public int cveChofer { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
        public string fechaInicio { get; set; }
        public string fechaFin { get; set; }
    }
}
