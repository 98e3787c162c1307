/*
 * Filter set for an accounts-receivable query. Every key is a long, while FechaI, FechaF, FechaVI
 * and FechaVF are plain strings and only FechaCorte is a DateTime.
 */
using System;

namespace DalleTo.SIGAPI.Models.Ventas.Request
{
    public class RequestCxC
    {
        public long CveResponsable { get; set; }
        public String FechaI { get; set; }
        public String FechaF { get; set; }
        public long CveCliente { get; set; }
        public long CveSubProyecto { get; set; }
        /// <summary>
        /// CveVendedor is a string, unlike the other Cve keys here, so the caller passes it as text
        /// rather than as a number.
        /// </summary>
        public String CveVendedor { get; set; }
        public long CveUsuario { get; set; }
        public long CveEstatus { get; set; }
        public String IVA { get; set; }
        public long CveEmpresa { get; set; }
        public long GPO { get; set; }
        public long TipoCambio { get; set; }
        public decimal TCEspecifico { get; set; }
        public String TipoDocto { get; set; }
        public String FechaVI { get; set; }
        public String FechaVF { get; set; }
        public DateTime FechaCorte { get; set; }
        public long CveEstatusCliente { get; set; }
        public long CveUsuarioConsulta { get; set; }
        public long CveCobranzaEstatus { get; set; }
        public long CveClienteClasificacion { get; set; }
    }
}
