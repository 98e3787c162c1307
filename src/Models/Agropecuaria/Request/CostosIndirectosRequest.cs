/*
 * Filters by company, an int ejercicio and a date range.
 */
namespace DalleTo.SIGAPI.Models.Agropecuaria.Request
{
    public class CostosIndirectosRequest
    {
        public int cveEmpresa { get; set; }
        public int ejercicio { get; set; }
        /// <summary>
        /// fechaI and fechaF are strings, so no date parsing or ordering check happens here.
        /// </summary>
        public string fechaI { get; set; }
        public string fechaF { get; set; }
    }
}
