/*
 * Same two-key shape as NombreRegistroGetRequest, but keyed by cveRegistro.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class NumeroRegistroGetRequest
    {
        public int cveRegistro { get; set; }
        public int cveEmpresa { get; set; }
    }
}
