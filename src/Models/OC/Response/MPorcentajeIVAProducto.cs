/*
 * Pairs an int CvePS with its decimal PorcentajeIVA. Because CvePS is an int here, a long key from
 * the other models needs an explicit cast.
 */
namespace DalleTo.SIGAPI.Models.OC.Response
{
    public class MPorcentajeIVAProducto
    {
        public int CvePS { get; set; }

        public decimal PorcentajeIVA { get; set; }
    }
}
