/*
 * Filter keys for queries. fechaInicio and fechaFin stay unparsed strings, and an unset int key
 * reads as 0, which cannot be told apart from an explicit 0.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class OCLiquidacionesGetRequest
    {
        public int cveOrdendeCorte { get; set; }
        public int ejercicio { get; set; }
        public int cveProductor { get; set; }
        public int dia7 { get; set; }
        public string fechaInicio { get; set; }
        public string fechaFin { get; set; }
        public int cveTipoManifiesto { get; set; }
        public int cveEmpresa { get; set; }
    }
}
