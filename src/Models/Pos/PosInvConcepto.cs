/*
 * Logic-free property bag whose unset members default to 0 or null; Origen is decimal and so can
 * carry fractions.
 */
namespace DalleTo.SIGAPI.Models.Pos
{
	public class PosInvConcepto
	{
		public int CveConcepto { get; set; }
		public string Concepto { get; set; }
		public decimal Origen { get; set; }
		public int Estatus { get; set; }
		public int CveTipoAlmacen { get; set; }
	}
}
