/*
 * Describes one labor entry of a product and unit: the position's key and name, the quantity and
 * the hourly price.
 */
namespace DalleTo.SIGAPI.Models.OrdendeProduccion.Response
{
    public class ManoObraModel
    {
        public int cveOPManoObra { get; set; }
        public int cvePS { get; set; }
        public int cveUM { get; set; }
        public string producto { get; set; }
        public int cvePuesto { get; set; }
        public string puesto { get; set; }
        public decimal cantidad { get; set; }
        public decimal precioHora { get; set; }
    }
}
