/*
 * Shaped exactly like TemporadaGET, but the two types share no base class, so a change to one
 * doesn't carry over to the other.
 */
namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class TemporadaRemove
    {
        public int cveTemporada { get; set; }
        public int cveEmpresa { get; set; }
    }
}
