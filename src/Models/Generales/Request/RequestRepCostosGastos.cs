/*
 * Has the same six fields as the other Rep and Resumen requests, here for costos gastos; the
 * classes are separate, so a change to one does not carry to the others.
 */
namespace DalleTo.SIGAPI.Models.Generales.Request
{
    public class RequestRepCostosGastos
    {
        public string tipoDocto { get; set; }
        public long cveUsuario { get; set; }
        public long cveEmpresa { get; set; }
        public long cveSubProyecto { get; set; }
        public string fechaInicial { get; set; }
        public string fechaFinal { get; set; }
    }
}
