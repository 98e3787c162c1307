/*
 * Holds one result row as settable properties plus a read-only composite identifier built from
 * three of them.
 */
namespace DalleTo.SIGAPI.Models.ProductosServicios.Response
{
    public class ResponseProductosExistenciasWSGet
    {
        public int CvePS { get; set; }
        public string PS { get; set; }
        public decimal Existencia { get; set; }
        public int CveUnidadMedida { get; set; }
        public string UnidadMedida { get; set; }
        public decimal Precio { get; set; }
        public int CveClasificacion { get; set; }
        public string Clasificacion { get; set; }
        public decimal VentaMinima { get; set; }
        public int CveTipoPS { get; set; }
        public string TipoPS { get; set; }
        public decimal IEPSPorcentaje { get; set; }
        public string Imagen { get; set; }
        /// <summary>
        /// Joins CvePS, CveClasificacion and CveUnidadMedida with hyphens, so 15, 3 and 2 give
        /// "15-3-2". It has no setter, so it always reflects the current values of those three
        /// properties.
        /// </summary>
        public string IdentificadorCves
        {
            get
            {
                return string.Format("{0}-{1}-{2}", CvePS, CveClasificacion, CveUnidadMedida);
            }
        }
    }
}
