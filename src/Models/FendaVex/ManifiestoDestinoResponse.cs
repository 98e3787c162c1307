/*
 * Holds one manifiesto destino: its key and name, an integer estatus, the entry date as a string,
 * and user and empresa keys and names.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class ManifiestoDestinoResponse
    {
        public int cveManifiestoDestino { get; set; }
        public string manifiestoDestino { get; set; }
        public int estatus { get; set; }
        public string fechaIng { get; set; }
        public int cveUsuario { get; set; }
        public string usuario { get; set; }
        public int cveEmpresa { get; set; }
        public string empresa { get; set; }
    }
}
