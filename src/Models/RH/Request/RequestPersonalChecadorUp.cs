/*
 * Pairs CvePersonal with two separate ints, cveChecador and checadorID, each defaulting to zero.
 */
namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class RequestPersonalChecadorUp
    {
        public int CvePersonal { get; set; }
        public int cveChecador { get; set; }
        public int checadorID { get; set; }
    }
}
