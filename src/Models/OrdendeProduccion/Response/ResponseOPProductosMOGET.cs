/*
 * One labor line: a position's key and name, its quantity and its hourly price.
 */
namespace DalleTo.SIGAPI.Models.OrdendeProduccion.Response
{
    public class ResponseOPProductosMOGET
    {
        public decimal cantidad { get; set; }
        public decimal precioHora { get; set; }

        public int cvePuesto { get; set; }
        public string puesto { get; set; }
    }
}
