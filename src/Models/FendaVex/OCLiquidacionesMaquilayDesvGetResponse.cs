/*
 * Has exactly the same ten fields and types as OCLiquidacionesFletesGetResponse, though the two
 * classes are distinct and not assignable to each other.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class OCLiquidacionesMaquilayDesvGetResponse
    {
        public int cveTabla { get; set; }
        public int cveTipo { get; set; }
        public string tipo { get; set; }
        public int orden { get; set; }
        public int cveOrdendeCorte { get; set; }
        public string noOrden { get; set; }
        public string fecha { get; set; }
        public decimal peso { get; set; }
        public decimal precio { get; set; }
        public decimal total { get; set; }
    }
}
