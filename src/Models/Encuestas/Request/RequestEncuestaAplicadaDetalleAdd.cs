/*
 * Carries one detalle for a CveEncuestaAplicada: the CvePregunta and CveRespuesta ints plus a
 * Valor string.
 */
namespace DalleTo.SIGAPI.Models.Encuestas.Request
{    
    public class RequestEncuestaAplicadaDetalleAdd
    {
        public int CveEncuestaAplicada { get; set; }
        public int CvePregunta { get; set; }
        public int CveRespuesta { get; set; }
        public string Valor { get; set; }
    }
}
