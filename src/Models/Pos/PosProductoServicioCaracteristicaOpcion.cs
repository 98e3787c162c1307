/*
 * Plain get/set properties with no behavior; unset members default to null, 0 or
 * DateTime.MinValue.
 */
using System;

namespace DalleTo.SIGAPI.Models.Pos
{
	public class PosProductoServicioCaracteristicaOpcion
	{
		/// <summary>
		/// Declared int?, so unlike the other keys it can be null; check HasValue before reading
		/// .Value.
		/// </summary>
		public int? CveOpcion { get; set; }
		public string Opcion { get; set; }
		public int CvePSCaracteristica { get; set; }
		public string Caracteristica { get; set; }
		public DateTime FechaIng { get; set; }
		public int CveUsuario { get; set; }
		public string Usuario { get; set; }
		public int CvePS { get; set; }
		public string PS { get; set; }
		public int CveEmpresa { get; set; }
	}
}
