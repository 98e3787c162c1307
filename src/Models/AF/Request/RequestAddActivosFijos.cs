/*
 * Carries the input for adding an asset record as plain settable properties with no validation or
 * logic. Any check on its codes, amounts or dates falls to the code that reads it.
 */
using System;

namespace DalleTo.SIGAPI.Models.AF.Request
{
    public class RequestAddActivosFijos
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Each Cve and IdCtaCont key is an int that defaults to 0 when unset, so a missing
        /// reference shows up as 0.
        /// </summary>
        public int CveSubTipoActivoFijo { get; set; }
        public decimal ValorCompra { get; set; }
        public DateTime FechaCompra { get; set; }
        public int CvePersonalResponsable { get; set; }
        public string NoSerie { get; set; }
        public int Año { get; set; }
        public int CveSubProyecto { get; set; }
        public int IdCtaContActivoFijo { get; set; }
        public int CveEstadoActivoFijo { get; set; }
        public int IdCtaContDepreciacion { get; set; }
        public decimal PorDepreciacion { get; set; }
        public int CveCliente { get; set; }
        public int CveUsuario { get; set; }
        public int CveEmpresa { get; set; }
        public string Observaciones { get; set; }
        public int CveMovimiento { get; set; }
        public int CveMarca { get; set; }
        public int CveModelo { get; set; }
        public int CveGrupo { get; set; }
        public int CveAFPadre { get; set; }
        public int CveDispositivo { get; set; }
        /// <summary>
        /// FechaBaja is a non-nullable DateTime, so an unset value holds DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime FechaBaja { get; set; }
        public int CveActivoFijo { get; set; }
        public int CveUsuarioModifico { get; set; }
    }
}
