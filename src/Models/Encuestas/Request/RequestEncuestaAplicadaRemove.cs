/*
 * Names the encuesta aplicada to remove by CveEncuestaAplicada together with CveEmpresa.
 */
namespace DalleTo.SIGAPI.Models.Encuestas.Request
{    
    public class RequestEncuestaAplicadaRemove
    {
        public int CveEncuestaAplicada { get; set; }
        public int CveEmpresa { get; set; }
    }
}
