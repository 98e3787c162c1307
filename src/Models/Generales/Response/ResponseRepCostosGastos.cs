/*
 * Holds cveMoneda, moneda, cveClasificacion and clasificacion with importe and importeMN decimals
 * and a long nRow.
 */
namespace DalleTo.SIGAPI.Models.Generales.Response
{    
    public class ResponseRepCostosGastos
    {
        public long cveMoneda { get; set; }
        public string moneda { get; set; }
        public long cveClasificacion { get; set; }
        public string clasificacion { get; set; }
        public decimal importe { get; set; }
        public decimal importeMN { get; set; }
        public long nRow { get; set; }
    }

}
