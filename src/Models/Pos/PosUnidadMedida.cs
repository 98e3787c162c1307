/*
 * Logic-free property holder; unset members read null, 0 or DateTime.MinValue.
 */
using System;

namespace DalleTo.SIGAPI.Models.Pos
{
	public class PosUnidadMedida
	{
		public int CveUnidadMedida { get; set; }
		public string UnidadMedida { get; set; }
		public string Abreviatura { get; set; }
		public string Alias1 { get; set; }
		public string Alias2 { get; set; }
		public string Alias3 { get; set; }
		/// <summary>
		/// Estado is a string, so unlike the int status fields in other models it can be null.
		/// </summary>
		public string Estado { get; set; }
		public DateTime Fecha { get; set; }
		public int CveUsuario { get; set; }
		public string Usuario { get; set; }
		public int CveEmpresa { get; set; }
		public int CveUnidadMedidaSAT { get; set; }
		public string ClaveNombre { get; set; }
		public int CveImpEmpaque { get; set; }
		public int CveImpUM { get; set; }
	}
}
