/*
 * Removal payload that pairs cveTemporada with cveEmpresa.
 */
namespace DalleTo.SIGAPI.Models.Agropecuaria.Request
{
    public class TemporadaRemove
    {
        public int cveTemporada { get; set; }
        public int cveEmpresa { get; set; }
    }
}
