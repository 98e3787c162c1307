/*
 * Describes one period type with its name, its length in days as a long, status text, entry date
 * and user.
 */
using System;

namespace DalleTo.SIGAPI.Models.Nominas.Response
{
    public class ResponseTipoPeriodo
    {
		public long CveTipoPeriodo { get; set; }
		public string TipoPeriodo { get; set; }
		public long DiasPeriodo { get; set; }
		public string Estatus { get; set; }
		public DateTime FechaIng { get; set; }
		public long CveUsuario { get; set; }
		public string Usuario { get; set; }
    }
}
