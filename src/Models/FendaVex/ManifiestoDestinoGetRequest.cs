/*
 * Three integer keys: the manifiesto destino record, the user and the empresa.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class ManifiestoDestinoGetRequest
    {
        public int cveManifiestoDestino { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
