/*
 * Holds one row of unit data exactly as given, with camel-case names and nothing derived from
 * anything else. It has two separate unit keys, cveUM and cveUnidadMedida, and two unit texts,
 * unidadMedida and uM.
 */
namespace DalleTo.SIGAPI.Models.ProductosServicios.Response
{
    public class ResponseProductosServiciosEquivalencias
    {
        public int consec { get; set; }
        public int cvePS { get; set; }
        public bool unidadBase { get; set; }
        public decimal cantidad { get; set; }
        public string unidadMedida { get; set; }
        public string uM { get; set; }
        public decimal precio { get; set; }
        public int cveUM { get; set; }
        public int cveUnidadMedida { get; set; }
        public int cveEmpresa { get; set; }
        /// <summary>
        /// cantidadBase and cantidadEquivalente are ints while cantidad is a decimal, so only
        /// cantidad can hold a fractional amount.
        /// </summary>
        public int cantidadBase { get; set; }
        public int cantidadEquivalente { get; set; }
    }
}
