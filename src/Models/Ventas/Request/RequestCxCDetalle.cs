/*
 * Filter set for a detailed accounts-receivable query. It shares most RequestCxC filters and adds
 * Opcion, a period, CveClienteSucursal, LimiteCredito and EsApp. Dates come both ways:
 * FechaIinicio, FechaFin and FechaCorte as DateTime, and Fecha, FechaVI and FechaVF as strings.
 */
using System;

namespace DalleTo.SIGAPI.Models.Ventas.Request
{
    public class RequestCxCDetalle
    {
        public DateTime FechaIinicio { get; set; }
        public DateTime FechaFin { get; set; }
        public long CveCliente { get; set; }
        public long CveSubProyecto { get; set; }
        public string CveVendedor { get; set; }
        public long CveUsuario { get; set; }
        public long CveEstatus { get; set; }
        public string IVA { get; set; }
        public string Opcion { get; set; }
        public long CveEmpresa { get; set; }
        /// <summary>
        /// Anio and Mes are separate longs while AnioMes holds a period as one string, and nothing
        /// here keeps the three in step.
        /// </summary>
        public long Anio { get; set; }
        public long Mes { get; set; }
        public string AnioMes { get; set; }
        public string Fecha { get; set; }
        public long GPO { get; set; }
        public long CveResponsable { get; set; }
        public long TipoCambio { get; set; }
        public decimal TCEspecifico { get; set; }
        public string TipoDocto { get; set; }
        public string FechaVI { get; set; }
        public string FechaVF { get; set; }
        public long CveClienteSucursal { get; set; }
        public DateTime FechaCorte { get; set; }
        public long CveUsuarioConsulta { get; set; }
        public long CveCobranzaEstatus { get; set; }
        public long CveClienteClasificacion { get; set; }
        public decimal LimiteCredito { get; set; }
        public bool EsApp { get; set; }
    }
}
