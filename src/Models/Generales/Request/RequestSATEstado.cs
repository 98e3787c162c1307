/*
 * Carries a string claveSATPais and an int cvePais for a SAT estado query.
 */
namespace DalleTo.SIGAPI.Models.Generales.Request
{
    public class RequestSATEstado
    {
        public string claveSATPais { get; set; }
        public int cvePais { get; set; }
    }
}
