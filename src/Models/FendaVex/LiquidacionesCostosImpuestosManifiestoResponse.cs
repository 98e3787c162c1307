/*
 * Repeats the keys of LiquidacionesCostosImpuestosManifiestoGetRequest, including the string
 * cveTipoManifiesto, and adds the entry date and the user and empresa names as text.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class LiquidacionesCostosImpuestosManifiestoResponse
    {
        public int cveLiquidacionesCostosImpuestos { get; set; }
        public int cveManifiesto { get; set; }
        public string cveTipoManifiesto { get; set; }
        public int cveDia7 { get; set; }
        public int cveProductor { get; set; }
        public string fechaIng { get; set; }
        public int cveUsuario { get; set; }
        public string usuario { get; set; }
        public int cveEmpresa { get; set; }
        public string empresa { get; set; }
    }
}
