/*
 * Returns cveEstatus alongside the cvePeriodo it belongs to.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class NomnaCierreGetResponse
    {
        public int cveEstatus { get; set; }
        public int cvePeriodo { get; set; }
    }
}
