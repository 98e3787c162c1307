/*
 * Detail filter for the RepRecuperacion report. Beside the summary filters it adds
 * CveClienteSucursal, Grupo, CveMoneda and Tipo, and it has no CveEstatusCliente; all dates are
 * DateTime.
 */
using System;

namespace DalleTo.SIGAPI.Models.Ventas.Request
{
    public class RequestRepRecuperacionDetalle
    {
        public DateTime FechaI { get; set; }
        public DateTime FechaF { get; set; }
        public long CveCliente { get; set; }
        public long CveSubProyecto { get; set; }
        /// <summary>
        /// CveVendedor is a string here, while RequestRepRecuperacion types it as long, so copying
        /// it between them needs a conversion.
        /// </summary>
        public string CveVendedor { get; set; }
        public long CveUsuario { get; set; }
        public long CveEstatus { get; set; }
        public string IVA { get; set; }
        public long CveEmpresa { get; set; }
        public long GPO { get; set; }
        public long CveResponsable { get; set; }
        public string TipoDocto { get; set; }
        public long CveClienteSucursal { get; set; }
        public long CveUsuarioConsulta { get; set; }
        public long CveBanco { get; set; }
        public long CveCuenta { get; set; }
        public string Grupo { get; set; }
        public long TipoCambio { get; set; }
        public decimal TCEspecifico { get; set; }
        public long CveMoneda { get; set; }
        public long CveClienteClasificacion { get; set; }
        public long Tipo { get; set; }
    }
}
