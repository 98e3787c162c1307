/*
 * Query filter for drivers. Every field is an int, so any filter value left unset reads as 0.
 */
namespace DalleTo.SIGAPI.Models.Agropecuaria.Embarques
{
    public class Acar_ChoferesGetRequest
    {
        public int cveChofer { get; set; }
        public int cveEmpresa { get; set; }
        public int estatus { get; set; }
        public int cveTransportista { get; set; }
    }
}
