/*
 * Filter set for the RepRecuperacion report. It holds a DateTime range from FechaI to FechaF and
 * long keys for responsable, client, subproject, vendor, user, status, company, bank and account.
 * IVA and TipoDocto are strings, and TCEspecifico is the only decimal, beside a long TipoCambio.
 */
using System;

namespace DalleTo.SIGAPI.Models.Ventas.Request
{
    public class RequestRepRecuperacion
    {
        public long CveResponsable { get; set; }
        public DateTime FechaI { get; set; }
        public DateTime FechaF { get; set; }
        public long CveCliente { get; set; }
        public long CveSubProyecto { get; set; }
        public long CveVendedor { get; set; }
        public long CveUsuario { get; set; }
        public long CveEstatus { get; set; }
        public string IVA { get; set; }
        public long CveEmpresa { get; set; }
        public long GPO { get; set; }
        public string TipoDocto { get; set; }
        public long CveEstatusCliente { get; set; }
        public long CveUsuarioConsulta { get; set; }
        public long CveBanco { get; set; }
        public long CveCuenta { get; set; }
        public long TipoCambio { get; set; }
        public decimal TCEspecifico { get; set; }
        public long CveClienteClasificacion { get; set; }
    }
}
