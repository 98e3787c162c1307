/*
 * Logic-free property holder; unset keys read 0, strings null and FechaIng DateTime.MinValue.
 */
using System;

namespace DalleTo.SIGAPI.Models.Pos
{
	public class PosProductoServicioCaracteristica
	{
		public int CvePSCaracteristica { get; set; }
		public string Caracteristica { get; set; }
		/// <summary>
		/// A string, not a bool, so it defaults to null, and its accepted values are whatever
		/// callers store.
		/// </summary>
		public string EsOpcion { get; set; }
		public DateTime FechaIng { get; set; }
		public int CveUsuario { get; set; }
		public string Usuario { get; set; }
		public int CvePS { get; set; }
		public string PS { get; set; }
		public int CveEmpresa { get; set; }
	}
}
