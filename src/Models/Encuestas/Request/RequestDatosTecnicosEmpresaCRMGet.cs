/*
 * Groups four int filter values for a datos tecnicos query; any left unset stays 0, since nothing
 * here assigns other defaults.
 */
namespace DalleTo.SIGAPI.Models.Encuestas.Request
{    
    public class RequestDatosTecnicosEmpresaCRMGet
    {
        public int CveEncuesta { get; set; }
        public int CveEncuestaAplicada { get; set; }
        public int CveEmpresa { get; set; }
        public int CvePregunta { get; set; }
    }
}
