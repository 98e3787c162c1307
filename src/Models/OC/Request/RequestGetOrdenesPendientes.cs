/*
 * Holds the filter values for one request as auto-properties with no logic; longs default to 0,
 * Tipo to null and SoloSubProyectosConPermiso to false.
 */
#nullable disable

namespace DalleTo.SIGAPI.Models.OC.Request
{
    public class RequestGetOrdenesPendientes
    {
        public string Tipo { get; set; }

        public long CveEmpresa { get; set; }

        public long CveProyecto { get; set; }

        public long CveSubProyecto { get; set; }

        public long CveEstatus { get; set; }

        public long CveUsuario { get; set; }

        public long CveCliente { get; set; }

        public long TipoBusqueda { get; set; }

        public bool SoloSubProyectosConPermiso { get; set; }

        public long CveUsuarioAsignado { get; set; }

        /// <summary>
        /// EntregaDirecta is a long here, not a bool as in ResponseGetOrdenesCompraRep.
        /// </summary>
        public long EntregaDirecta { get; set; }

    }
}
