/*
 * Filter for a monthly query: start and end dates as strings, a period key and a company key.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class TNominadeCorteMensualGet
    {
        public string fechaInicio { get; set; }
        public string fechaFin { get; set; }
        public int cvePeriodo { get; set; }
        public int cveEmpresa { get; set; }
    }
}
