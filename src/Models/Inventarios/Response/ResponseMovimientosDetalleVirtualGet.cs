/*
 * Holds one line of a virtual movement's detail: row number, product, size and unit keys,
 * quantity, and the price figures PU, PUOriginal, Total, Cargo and CostoIndirecto.
 */
namespace DalleTo.SIGAPI.Models.Inventarios.Response
{
    public class ResponseMovimientosDetalleVirtualGet
    {
        public long No { get; set; }
        public long CveTamaño { get; set; }
        public long CveUM { get; set; }
        public long CvePS { get; set; }
        public string PS { get; set; }
        public string Codigo { get; set; }
        public string CodigoPS { get; set; }
        public decimal Cantidad { get; set; }
        public string UnidadMedida { get; set; }
        public decimal PU { get; set; }
        /// <summary>
        /// Total is stored as given; the class does not compute it from Cantidad and PU.
        /// </summary>
        public decimal Total { get; set; }
        public decimal Cargo { get; set; }
        public decimal PUOriginal { get; set; }
        public decimal CostoIndirecto { get; set; }
    }
}
