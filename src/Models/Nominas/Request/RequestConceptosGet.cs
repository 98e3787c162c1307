/*
 * Parameters for a concepts lookup: cveTipo is a string, while the other four values are ints.
 */
namespace DalleTo.SIGAPI.Models.Nominas.Request
{
	public class RequestConceptosGet
	{
		public int cveEmpresa { get; set; }
		public string cveTipo { get; set; }
		public int cveEstado { get; set; }
		public int cveTipoGasto { get; set; }
		public int cveConcepto { get; set; }
	}
}
