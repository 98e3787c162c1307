/*
 * Plain get/set properties with no behavior; unset keys read 0, strings null and FechaIng
 * DateTime.MinValue.
 */
using System;

namespace DalleTo.SIGAPI.Models.Pos
{
	public class PosProceso
	{
		public int CveProceso { get; set; }
		public string Descripcion { get; set; }
		public DateTime FechaIng { get; set; }
		public int CveModulo { get; set; }
		public string Nombre { get; set; }
		public string Modulo { get; set; }
	}
}
