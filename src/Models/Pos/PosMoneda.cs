/*
 * Mutable property holder with no logic; all members except CveMoneda and Fecha are strings that
 * stay null until set.
 */
using System;

namespace DalleTo.SIGAPI.Models.Pos
{
	public class PosMoneda
	{
		public int CveMoneda { get; set; }
		public string Moneda { get; set; }
		public string Abreviatura { get; set; }
		public string AbreviaturaSAT { get; set; }
		public string LayoutBBVA { get; set; }
		/// <summary>
		/// The three Alias strings are independent, and the class requires none of them.
		/// </summary>
		public string Alias1 { get; set; }
		public string Alias2 { get; set; }
		public string Alias3 { get; set; }
		public string Estatus { get; set; }
		public DateTime Fecha { get; set; }
		public string Usuario { get; set; }
	}
}
