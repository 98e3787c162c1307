/*
 * Temporada filter. mostrarManifiesto is an int flag whose allowed values are not defined here,
 * and it reads as 0 when unset.
 */
namespace DalleTo.SIGAPI.Models.Agropecuaria.Request
{
    public class TemporadaGET
    {
        public int cveTemporada { get; set; }
        public int mostrarManifiesto { get; set; }
        public int cveEmpresa { get; set; }
    }
}
