/*
 * Holds a date as a string and a company key as filter input.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class PersonalParaAsistenciaRequest
    {
        public string fecha { get; set; }
        public int cveEmpresa { get; set; }
    }
}
