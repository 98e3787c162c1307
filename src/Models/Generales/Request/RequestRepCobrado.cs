/*
 * Carries the cobrado report filter: tipoDocto, cveUsuario, cveEmpresa, cveSubProyecto and a
 * fechaInicial to fechaFinal range kept as unparsed strings.
 */
namespace DalleTo.SIGAPI.Models.Generales.Request
{
    public class RequestRepCobrado
    {
        public string tipoDocto { get; set; }
        public long cveUsuario { get; set; }
        public long cveEmpresa { get; set; }
        public long cveSubProyecto { get; set; }
        public string fechaInicial { get; set; }
        public string fechaFinal { get; set; }
    }
}
