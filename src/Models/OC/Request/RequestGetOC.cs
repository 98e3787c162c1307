/*
 * Holds the lookup values for one request as auto-properties with no logic; numbers default to 0,
 * and because nullable checks are off, Tipo defaults to null.
 */
#nullable disable

namespace DalleTo.SIGAPI.Models.OC.Request
{
    public class RequestGetOC
    {
        public long CveOrdenCompra { get; set; }

        public long Folio { get; set; }

        public long CveSubProyecto { get; set; }

        public string Tipo { get; set; }

        public long CveCliente { get; set; }

        public long CveVendedor { get; set; }

        /// <summary>
        /// Guia is a long here, while RequestGetOrdenesCompraRep and the OC response carry Guia as
        /// a string.
        /// </summary>
        public long Guia { get; set; }

        public long CveEmpresa { get; set; }

        public long CveUsuario { get; set; }
    }
}
