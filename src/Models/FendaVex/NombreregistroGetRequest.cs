/*
 * Two int keys select the record, and an unset key reads as 0.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class NombreRegistroGetRequest
    {
        public int cveNombreRegistro { get; set; }
        public int cveEmpresa { get; set; }
    }
}
