/*
 * Parameters for a period lookup; Fecha is passed as a string, not a DateTime, so its format is up
 * to the caller.
 */
namespace DalleTo.SIGAPI.Models.Nominas.Request
{
	public class RequestPeriodosGet
	{
		public int CveTipoPeriodo { get; set; }
		public int CveEmpresa { get; set; }
		public int Ejercicio { get; set; }
		public int Mes { get; set; }
		public int CvePeriodo { get; set; }
		public int CveEstatus { get; set; }
		public string Fecha { get; set; } 
	}
}
