/*
 * Detail filter for the RepVentas report. It carries the same two DateTime ranges and keys as
 * RequestRepVentas and adds a period (Anio, Mes, AnioMes, Fecha), CveCorte and CveMoneda.
 */
using System;

namespace DalleTo.SIGAPI.Models.Ventas.Request
{
    public class RequestRepVentasDetalle
    {
        public long GPO { get; set; }
        public long Anio { get; set; }
        public long Mes { get; set; }
        public string AnioMes { get; set; }
        public string Fecha { get; set; }
        public long CveCliente { get; set; }
        public string IVA { get; set; }
        /// <summary>
        /// The vendor filter is named Vendedor here rather than CveVendedor, so code that copies
        /// filters from RequestRepVentas must map this one by hand.
        /// </summary>
        public string Vendedor { get; set; }
        public long CveUsuario { get; set; }
        public string CveEstatus { get; set; }
        public DateTime FechaI { get; set; }
        public DateTime FechaF { get; set; }
        public DateTime FechaIEjec { get; set; }
        public DateTime FechaFEjec { get; set; }
        public long CveCorte { get; set; }
        public long CveEmpresa { get; set; }
        public string TipoDocto { get; set; }
        public long CveSubProyectoEjecucion { get; set; }
        public string CveSubProyecto { get; set; }
        public long CveProyecto { get; set; }
        public long TipoCambio { get; set; }
        public decimal TCEspecifico { get; set; }
        public long CveMoneda { get; set; }
        public long CveUsuarioConsulta { get; set; }
        public long CveClienteClasificacion { get; set; }
        public long CveCondicionesPago { get; set; }
    }
}
