/*
 * Carries the pagado report filter with the same six lower-camel fields as RequestRepCobrado,
 * including its string date range.
 */
namespace DalleTo.SIGAPI.Models.Generales.Request
{
    public class RequestRepPagado
    {
        public string tipoDocto { get; set; }
        public long cveUsuario { get; set; }
        public long cveEmpresa { get; set; }
        public long cveSubProyecto { get; set; }
        public string fechaInicial { get; set; }
        public string fechaFinal { get; set; }
    }
}
