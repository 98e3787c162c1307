/*
 * Carries the ingresos fact report filter; the date range travels as strings, so nothing here
 * checks that fechaInicial is not after fechaFinal.
 */
namespace DalleTo.SIGAPI.Models.Generales.Request
{
    public class RequestRepIngresosFact
    {
        public string tipoDocto { get; set; }
        public long cveUsuario { get; set; }
        public long cveEmpresa { get; set; }
        public long cveSubProyecto { get; set; }
        public string fechaInicial { get; set; }
        public string fechaFinal { get; set; }
    }
}
