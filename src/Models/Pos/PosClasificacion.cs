/*
 * Holds one classification record as plain settable properties. Nothing here validates a field or
 * derives one field from another, so each field keeps whatever a producer assigns.
 */
using System;

namespace DalleTo.SIGAPI.Models.Pos
{
    public class PosClasificacion
    {
        public int CveClasificacion { get; set; }
        public string Clasificacion { get; set; }
        public string Codigo { get; set; }
        public string CuentaGasto { get; set; }
        public int Estado { get; set; }
        public string Estatus { get; set; }
        public bool RequiereSerieLote { get; set; }
        public bool Afectable { get; set; }
        public string TextoAfectable { get; set; }
        public string CodigoClasificacion { get; set; }
        /// <summary>
        /// NivelClasificacion is nullable, like the two account keys further down, so an absent
        /// value stays null instead of becoming 0 as the non-nullable int fields do.
        /// </summary>
        public int? NivelClasificacion { get; set; }
        public int CveCategoria { get; set; }
        public string Categoria { get; set; }
        public int Tipo { get; set; }
        public string EstatusCategoria { get; set; }
        /// <summary>
        /// Fecha is a non-nullable DateTime, so an unassigned value reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime Fecha { get; set; }
        public string Usuario { get; set; }
        public int CveEmpresa { get; set; }
        public string UsoClasificacion { get; set; }
        /// <summary>
        /// UsoClasificacion and UsoClasif are independent strings, and nothing here copies one into
        /// the other.
        /// </summary>
        public string UsoClasif { get; set; }
        public int CveSATPS { get; set; }
        public string SATClaveProductoServicio { get; set; }
        public bool RequiereAFCompra { get; set; }
        public bool RequiereAFInsumo { get; set; }
        public bool RequierePersonal { get; set; }
        public bool EsAcumulador { get; set; }
        public bool TopVentas { get; set; }
        public bool TopCompras { get; set; }
        /// <summary>
        /// PrecioBaseCosto is a decimal, so base-ten values such as 0.1 are stored exactly, and it
        /// reads 0 when unset.
        /// </summary>
        public decimal PrecioBaseCosto { get; set; }
        public int? CveCuentaAsignacionGasto { get; set; }
        public int? CveCuentaGasto { get; set; }
        public bool AplicaParaVenta { get; set; }
    }
}
