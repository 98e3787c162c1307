/*
 * Holds one pregunta with one respuesta, so a pregunta with several respuestas needs several
 * objects repeating CvePregunta, Pregunta and CveTipoPregunta.
 */
namespace DalleTo.SIGAPI.Models.Encuestas.Response
{    
    public class ResponseEncuestasRespuestasGet
    {
        public int CvePregunta { get; set; }
        public string Pregunta { get; set; }
        public int CveTipoPregunta { get; set; }
        public int CveRespuesta { get; set; }
        public string Respuesta { get; set; }
    }
}
