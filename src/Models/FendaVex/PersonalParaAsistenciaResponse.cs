/*
 * Holds one person row; codigoNombreCompleto is its own field, and nothing here builds it from
 * codigo and nombreCompleto.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class PersonalParaAsistenciaResponse
    {
        public int cvePersonal { get; set; }
        public string codigoNombreCompleto { get; set; }
        public string codigo { get; set; }
        public string nombreCompleto { get; set; }
    }
}
