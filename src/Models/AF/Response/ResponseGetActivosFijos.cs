/*
 * Response row for one fixed asset. Each property is a public auto-property with no logic, so
 * every value arrives already set by whoever fills it. Keys are Int64 and are usually paired with
 * their display text, such as CveProyecto with Proyecto and CveEstadoActivoFijo with
 * EstadoActivoFijo, so a consumer can show a name without another lookup.
 */
using System;

namespace DalleTo.SIGAPI.Models.AF.Response
{
    public class ResponseGetActivosFijos
    {
        /// <summary>
        /// Int64 rather than int, like every key in this class. A key that is never set reads as 0.
        /// </summary>
        public Int64 CveActivoFijo { get; set; }
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public Decimal ValorCompra { get; set; }
        /// <summary>
        /// DateTime is a non-nullable struct, so a missing date here, in FechaIng or in
        /// FechaUltimaDepreciacion reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime FechaCompra { get; set; }
        public string Conta_CuentaInicial { get; set; }
        public Int64 CvePersonaResponsable { get; set; }
        public string Responsable { get; set; }
        public string NoSerie { get; set; }
        public Int64 Año { get; set; }
        public Int64 CveSubProyecto { get; set; }
        public string SubProyecto { get; set; }
        public Int64 CveProyecto { get; set; }
        public string Proyecto { get; set; }
        public Int64 Cuenta { get; set; }
        public Int64 CveEstadoActivoFijo { get; set; }
        public string EstadoActivoFijo { get; set; }
        public DateTime FechaIng { get; set; }
        public Int64 CveUsuario { get; set; }
        public string Usuario { get; set; }
        public Int64 CveEmpresa { get; set; }
        public Int64 CveSubTipoActivoFijo { get; set; }
        public string SubTipoActivoFijo { get; set; }
        public string TipoActivoFijo { get; set; }
        public Int64 CveTipoActivoFijo { get; set; }
        public string CodDesc { get; set; }
        public Int64 IdCtaContDepreciacion { get; set; }
        /// <summary>
        /// Neither percentage has a range check, so any decimal, including a negative one, is
        /// stored as given.
        /// </summary>
        public decimal PorDepreciacion { get; set; }
        public decimal PorDeduccion { get; set; }
        public DateTime FechaUltimaDepreciacion { get; set; }
        public Int64 CveCompra { get; set; }
        public string Empresa { get; set; }
        public string CodigoDescripcion { get; set; }
        public string Observaciones { get; set; }
        public Int64 EstatusResguardo { get; set; }
        public string NombreCliente { get; set; }
        public Int64 CveCliente { get; set; }
        public Int64 MesesDepreciacion { get; set; }
        public string MedidaUso { get; set; }
        public Int64 CveMovimientoInv { get; set; }
        public Int64 FolioInv { get; set; }
        public string AlmacenInv { get; set; }
        /// <summary>
        /// CveMarcaActivoFijo, CveModeloActivoFijo, CveGrupo, CveAFPadre and CveDispositivo have no
        /// matching text property, so showing their names needs a separate lookup.
        /// </summary>
        public Int64 CveMarcaActivoFijo { get; set; }
        public Int64 CveModeloActivoFijo { get; set; }
        public Int64 CveGrupo { get; set; }
        public Int64 CveAFPadre { get; set; }
        public Int64 CveDispositivo { get; set; }

    }
}
