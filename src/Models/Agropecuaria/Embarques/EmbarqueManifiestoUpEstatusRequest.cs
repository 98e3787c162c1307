/*
 * Minimal payload for changing cveEstatus on one manifest, identified by cveEmbarqueManifiesto
 * with cveUsuario and cveEmpresa alongside.
 */
namespace DalleTo.SIGAPI.Models.Agropecuaria.Embarques
{
    public class EmbarqueManifiestoUpEstatusRequest
    {
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
        public int cveEmbarqueManifiesto { get; set; }
        public int cveEstatus { get; set; }
    }
}
