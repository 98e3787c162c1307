/*
 * Logic-free set of get/set properties; FechaInicio and FechaFin are independent, and the class
 * does not check their order.
 */
using System;

namespace DalleTo.SIGAPI.Models.Pos
{
	public class PosPromocion
	{
		public int CvePromocion { get; set; }
		public string Promocion { get; set; }
		public DateTime FechaInicio { get; set; }
		public DateTime FechaFin { get; set; }
		public int Estatus { get; set; }
		public int CveVendedor { get; set; }
		/// <summary>
		/// CveCliente, CveMarca and CvePromocionPadre are int?, so they can be null, while
		/// CveVendedor is an int that reads 0 when unset.
		/// </summary>
		public int? CveCliente { get; set; }
		public int CveMoneda { get; set; }
		public int CveSubProyecto { get; set; }
		public string SubProyecto { get; set; }
		public int? CveMarca { get; set; }
		public string TipoAplicacion { get; set; }
		public string NombreComercial { get; set; }
		public bool EsDistribuidor { get; set; }
		public int? CvePromocionPadre { get; set; }
	}
}
