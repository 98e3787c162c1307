/*
 * Mutable property holder with no logic. Quantities are decimal, and two members are nullable, so
 * code reading them must handle null.
 */
namespace DalleTo.SIGAPI.Models.Pos
{
	public class PosProductoServicioPaquete
	{
		public int CvePSPaquete { get; set; }
		public int CvePS { get; set; }
		public int CveUM { get; set; }
		public string Codigo { get; set; }
		public string CodigoPS { get; set; }
		public string PS { get; set; }
		public int CveUnidadMedida { get; set; }
		public string UnidadMedida { get; set; }
		public decimal Cantidad { get; set; }
		public int CveEmpresa { get; set; }
		public string Tipo { get; set; }
		public int CveTipoPS { get; set; }
		/// <summary>
		/// int? here but int in PosProductoServicio and PosEmpresa. Assigning from this property to
		/// those needs .Value or ?? 0.
		/// </summary>
		public int? Inv_CveMetodoInventario { get; set; }
		public decimal CantidadDisponible { get; set; }
		/// <summary>
		/// CantidadDisponible2 is decimal? and starts as null, while CantidadDisponible is decimal
		/// and starts at 0; neither is computed from the other.
		/// </summary>
		public decimal? CantidadDisponible2 { get; set; }
		public int Consec { get; set; }
		public bool AplicaSeccion { get; set; }
		public bool AplicaSerie { get; set; }
		public bool AplicaLote { get; set; }
		public bool AplicaCaducidad { get; set; }
	}
}
