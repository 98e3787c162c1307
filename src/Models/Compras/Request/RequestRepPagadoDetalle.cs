/*
 * Holds the parameters of a pagado detalle report request. It has two date ranges, many long keys,
 * a month option and long selectors such as GPO, Tipo and ConComprobacion.
 */
using System;

namespace DalleTo.SIGAPI.Models.Compras.Request
{
    public class RequestRepPagadoDetalle
    {
        /// <summary>
        /// FechaI/FechaF and FechaICompra/FechaFCompra are non-nullable, so an omitted date is
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime FechaI { get; set; }
        public DateTime FechaF { get; set; }
        public long CveProveedor { get; set; }
        public long CveProyecto { get; set; }
        public long CveSubProyecto { get; set; }
        public long CveUsuario { get; set; }
        public long CveEmpresa { get; set; }
        public long GPO { get; set; }
        public long CveResponsable { get; set; }
        public long CveUsuarioConsulta { get; set; }
        public long CveBanco { get; set; }
        public long CveCuenta { get; set; }
        public long CveMoneda { get; set; }
        /// <summary>
        /// UsarMesSeleccionado is a bool and Mes a string. This class does not tie them together or
        /// check Mes.
        /// </summary>
        public bool UsarMesSeleccionado { get; set; }
        public string Mes { get; set; }
        public DateTime FechaICompra { get; set; }
        public DateTime FechaFCompra { get; set; }
        public long CveTipoProveedor { get; set; }
        public long Tipo { get; set; }
        public long ConComprobacion { get; set; }

        /// <summary>
        /// The explicit empty constructor is the only one, so it behaves like the default
        /// constructor and leaves every value at its type default.
        /// </summary>
        public RequestRepPagadoDetalle() { }
    }
}
