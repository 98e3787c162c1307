/*
 * Three integer fields: the manifiesto key, its number and its tipo.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class LiquidacionesGETManifiestosResponse
    {
        public int cveManifiesto { get; set; }
        public int noManifiesto { get; set; }
        public int cveTipoManifiesto { get; set; }
    }
}
