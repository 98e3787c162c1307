/*
 * Carries one update to an encuesta aplicada detalle, with its text in Respuesta, whereas
 * RequestEncuestaAplicadaDetalleAdd and ResponseDatosTecnicosEmpresaCRMGet keep their text in
 * Valor.
 */
namespace DalleTo.SIGAPI.Models.Encuestas.Request
{    
    public class RequestDatosTecnicosCRMUpdate
    {
        public int CveEncuestaAplicadaDetalle { get; set; }
        public int CveEncuestaAplicada { get; set; }
        public int CvePregunta { get; set; }
        public int CveRespuesta { get; set; }
        public string Respuesta { get; set; }
    }
}
