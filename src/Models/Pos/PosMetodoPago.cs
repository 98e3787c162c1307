/*
 * Logic-free set of get/set properties; strings default to null, CveMetodoPago to 0 and Fecha to
 * DateTime.MinValue.
 */
using System;

namespace DalleTo.SIGAPI.Models.Pos
{
	public class PosMetodoPago
	{
		public int CveMetodoPago { get; set; }
		public string ClaveSAT { get; set; }
		public string MetodoPago { get; set; }
		public string Estatus { get; set; }
		public DateTime Fecha { get; set; }
		public string Usuario { get; set; }
	}
}
