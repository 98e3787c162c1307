/*
 * Links a costos impuestos record to a manifiesto, dia7 and productor; cveTipoManifiesto is a
 * string here, though LiquidacionesCostosImpuestosResponse holds it as an int.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class LiquidacionesCostosImpuestosManifiestoGetRequest
    {
        public int cveLiquidacionesCostosImpuestos { get; set; }
        public int cveManifiesto { get; set; }
        public string cveTipoManifiesto { get; set; }
        public int cveDia7 { get; set; }
        public int cveProductor { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
