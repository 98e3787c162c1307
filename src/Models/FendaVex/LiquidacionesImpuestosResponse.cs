/*
 * Names one impuesto by key and nombreImpuesto, with the entry date as text and the user and
 * empresa keys and names.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class LiquidacionesImpuestosResponse
    {
        public int cveLiquidacionesImpuestos { get; set; }
        public string nombreImpuesto { get; set; }
        public string fechaIng { get; set; }
        public int cveUsuario { get; set; }
        public string usuario { get; set; }
        public int cveEmpresa { get; set; }
        public string empresa { get; set; }
    }
}
