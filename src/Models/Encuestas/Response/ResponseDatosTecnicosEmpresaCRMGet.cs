/*
 * Returns in one row the encuesta structure fields (tema, pregunta, CveTipoPregunta) alongside the
 * applied answer fields (CveEncuestaAplicada, CveEncuestaAplicadaDetalle, CveRespuesta, Valor);
 * any int the producer leaves unset reads as 0.
 */
namespace DalleTo.SIGAPI.Models.Encuestas.Response
{    
    public class ResponseDatosTecnicosEmpresaCRMGet
    {
        public int CveEncuesta { get; set; }
        public int CveTema { get; set; }
        public string Tema { get; set; }
        public int CvePregunta { get; set; }
        public string Pregunta { get; set; }
        public int CveTipoPregunta { get; set; }
        public int CveEncuestaAplicada { get; set; }
        public int CveEncuestaAplicadaDetalle { get; set; }
        public int CveRespuesta { get; set; }
        public string Valor { get; set; }
        public int CveUsuario { get; set; }
        public string Usuario { get; set; }
        /// <summary>
        /// Orden and RespuestaDefault are plain ints; nothing here sorts rows by Orden or applies
        /// RespuestaDefault.
        /// </summary>
        public int Orden { get; set; }
        public int RespuestaDefault { get; set; }
    }
}
