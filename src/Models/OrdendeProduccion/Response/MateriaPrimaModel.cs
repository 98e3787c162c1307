/*
 * Describes one raw-material line: the product being made and its unit, the raw-material product
 * and its unit, and the quantity. It also stores the decimals cantidadpsfinal and totalpsfinal,
 * which this class does not compute.
 */
namespace DalleTo.SIGAPI.Models.OrdendeProduccion.Response
{
    public class MateriaPrimaModel
    {
        public int cveOPPS { get; set; }
        public decimal cantidad { get; set; }
        public int cvePS { get; set; }
        public string producto { get; set; }
        public int cveUM { get; set; }
        public string unidadMedida { get; set; }
        public int cvePSMateriaPrima { get; set; }
        public string productoMateriaPrima { get; set; }
        public int cveUMMateriaPrima { get; set; }
        public string unidadMedidaMateriaPrima { get; set; }
        public int cveEmpresa { get; set; }
        public decimal cantidadpsfinal { get; set; }
        public decimal totalpsfinal { get; set; }
    }
}
