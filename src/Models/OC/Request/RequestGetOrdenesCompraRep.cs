/*
 * Carries the filters for one request as auto-properties, mixing long keys, two DateTime bounds,
 * string values and bool switches. The class holds no logic, and it does not relate FechaInicio to
 * FechaFin.
 */
using System;

#nullable disable

namespace DalleTo.SIGAPI.Models.OC.Request
{
    public class RequestGetOrdenesCompraRep
    {
        public string Tipo { get; set; }

        public long CveProyecto { get; set; }

        public long CveSubProyecto { get; set; }

        public long CveEstatus { get; set; }

        /// <summary>
        /// DateTime cannot be null, so a bound that is never set reads as DateTime.MinValue rather
        /// than as absent.
        /// </summary>
        public DateTime FechaInicio { get; set; }

        public DateTime FechaFin { get; set; }

        public long CveOrdenCompra { get; set; }

        public long CveUsuarioRegistro { get; set; }

        public long CveUsuario { get; set; }

        public long Folio { get; set; }

        public long CveProveedor { get; set; }

        public long CveEmpresa { get; set; }

        public long CveClasificacion { get; set; }

        public long CvePS { get; set; }

        public long CveCliente { get; set; }

        /// <summary>
        /// Like SoloSubProyectosConPermiso, this switch defaults to false when it is not set.
        /// </summary>
        public bool PendientePorSurtir { get; set; }

        /// <summary>
        /// Guia is a string here but a long in RequestGetOC.
        /// </summary>
        public string Guia { get; set; }

        public long CveActivoFijo { get; set; }

        public bool SoloSubProyectosConPermiso { get; set; }

        public long CveUsuarioAutorizo { get; set; }

        public long CveUsuarioAsignado { get; set; }

        public long EntregaDirecta { get; set; }

        public long TopSelect { get; set; }

    }
}
