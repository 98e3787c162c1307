/*
 * Has the same seven properties as ResponseGetSATEstado in lower camel case; the two are distinct
 * types, so one cannot be passed where the other is expected without mapping.
 */
namespace DalleTo.SIGAPI.Models.Generales.Response
{
    public class ResponseSATEstado
    {
        public string claveSATEstado { get; set; }
        public int cveEstado { get; set; }
        public string nombreEstado { get; set; }
        public string claveSATPais { get; set; }
        public int cveSATEstado { get; set; }
        public string claveSATEstadoNombreEstado { get; set; }
        public int cvePais { get; set; }
    }
}
