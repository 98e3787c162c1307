/*
 * Request keys for a lookup, with fecha kept as an unparsed string.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class NomnaCierreGetRequest
    {
        public string fecha { get; set; }
        public int cveEmpresa { get; set; }
        public int cvePeriodo { get; set; }
    }
}
