/*
 * allisok is a public field preset to false, unlike the two int properties.
 */
namespace DalleTo.SIGAPI.Models.Inventarios.Response
{
    public class ResponseTrasladoSolicitudAdd
    {
        public bool allisok = false;
        public int CveTraspasoSolicitud { get; set; }
        public int Folio { get; set; }
    }
}
