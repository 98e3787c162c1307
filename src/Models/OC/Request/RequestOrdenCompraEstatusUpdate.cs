/*
 * Carries one status change as auto-properties: four long keys that default to 0, and the
 * free-text Motivo, which defaults to null because nullable checks are off.
 */
#nullable disable

namespace DalleTo.SIGAPI.Models.OC.Request
{
    public class RequestOrdenCompraEstatusUpdate
    {
        public long CveEstatus { get; set; }

        public long CveOrdenCompra { get; set; }

        public long CveUsuario { get; set; }

        public string Motivo { get; set; }

        public long CveCompra { get; set; }
    }
}
