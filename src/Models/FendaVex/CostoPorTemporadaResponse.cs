/*
 * Gives temporada both as an integer and as temporadaText, and a tConcepto label next to its
 * cveTConcepto key. costoPorTemporada is a decimal, while fecha and fechaIng are strings.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class CostoPorTemporadaResponse
    {
        public int cveCostoPorTemporada { get; set; }
        public int temporada { get; set; }
        public string fecha { get; set; }
        public string temporadaText { get; set; }
        public string tConcepto { get; set; }
        public string usuario { get; set; }
        public int cveTConcepto { get; set; }
        public decimal costoPorTemporada { get; set; }
        public int estatus { get; set; }
        public string fechaIng { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
