/*
 * Pairs each integer key (empaque, tipo de empaque, moneda, usuario, empresa) with its text label
 * and holds costoPorTonelada as a decimal, which keeps money amounts exact in base ten. Both fecha
 * and fechaIng are plain strings, so their format depends on whoever fills them.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class CostoPorMaquilaResponse
    {
        public int cveCostoPorMaquila { get; set; }
        public string fecha { get; set; }
        public int cveEmpaque { get; set; }
        public string empaque { get; set; }
        public int cveTipoEmpaque { get; set; }
        public string tipoEmpaque { get; set; }
        public int cveMoneda { get; set; }
        public string moneda { get; set; }
        public decimal costoPorTonelada { get; set; }
        public int estatus { get; set; }
        public string fechaIng { get; set; }
        public int cveUsuario { get; set; }
        public string usuario { get; set; }
        public int cveEmpresa { get; set; }
        public string empresa { get; set; }
    }
}
