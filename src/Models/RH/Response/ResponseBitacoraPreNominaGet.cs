/*
 * Log entry row in which all nine properties are strings, including FechaIng and FechaAsistencia,
 * so dates arrive as text. Anterior and Actual are a paired pair of text values.
 */
namespace DalleTo.SIGAPI.Models.RH.Response
{
    public class ResponseBitacoraPreNominaGet
    {
        public string FechaIng { get; set; }
        public string NombreCompleto { get; set; }
        public string ConceptoHistorialBitacora { get; set; }
        public string Anterior { get; set; }
        public string Actual { get; set; }
        public string Motivo { get; set; }
        public string FechaAsistencia { get; set; }
        public string Turno { get; set; }
        public string Usuario { get; set; }
    }
}
