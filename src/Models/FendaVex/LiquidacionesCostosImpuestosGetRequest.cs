/*
 * Five integer keys: the costos impuestos record, moneda, the linked impuestos record, user and
 * empresa.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class LiquidacionesCostosImpuestosGetRequest
    {
        public int cveLiquidacionesCostosImpuestos { get; set; }
        public int cveMoneda { get; set; }
        public int cveLiquidacionesImpuestos { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
