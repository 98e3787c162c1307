/*
 * Holds the same two int properties as TemporadaRemove; both default to zero.
 */
namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class TemporadaGET
    {
        public int cveTemporada { get; set; }
        public int cveEmpresa { get; set; }
    }
}
