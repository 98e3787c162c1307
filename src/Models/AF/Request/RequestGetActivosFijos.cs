/*
 * Carries filter values for an asset query. Every numeric field is a long, every text field is a
 * string, and the class has no logic of its own.
 */
namespace DalleTo.SIGAPI.Models.AF.Request
{
    public class RequestGetActivosFijos
    {
        public long CveActivoFijo { get; set; }            
        public long CveEmpresa { get; set; }
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public long CveTipoActivoFijo { get; set; }
        public long CveSubTipoActivoFijo { get; set; }
        public string NoSerie { get; set; }
        public long Año { get; set; }
        public long CvePersonaResponsable { get; set; }
        public long CveProyecto { get; set; }
        public long CveSubProyecto { get; set; }
        public long CveEstadoActivoFijo { get; set; }
        public string CaracteristicaValor { get; set; }
        public long CveCliente { get; set; }
        /// <summary>
        /// BuscaGrupoEmpresa, BuscaPorAFPadre and IsPozo are longs rather than bools, so like the
        /// other keys they read as 0 when unset.
        /// </summary>
        public long BuscaGrupoEmpresa { get; set; }
        public long BuscaPorAFPadre { get; set; }
        public long CveGrupo { get; set; }
        public long IsPozo { get; set; }
    }
}
