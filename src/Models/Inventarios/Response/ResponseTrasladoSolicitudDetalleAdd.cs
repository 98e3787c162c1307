/*
 * Carries only allisok, a public field that starts false.
 */
namespace DalleTo.SIGAPI.Models.Inventarios.Response
{
    public class ResponseTrasladoSolicitudDetalleAdd
    {
        public bool allisok = false;
    }
}
