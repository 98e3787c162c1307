/*
 * Three integer keys: the impuesto record, the user and the empresa.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class LiquidacionesImpuestosGetRequest
    {
        public int cveLiquidacionesImpuestos { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
