/*
 * Pairs a product key and code with two decimal amounts, Cantidad and Existencia.
 */
namespace DalleTo.SIGAPI.Models.Inventarios.Response
{
    public class ResponseExistenciasPSXMLGet
    {
        public long CvePS { get; set; }
        public string CodigoPS { get; set; }
        public decimal Cantidad { get; set; }
        public decimal Existencia { get; set; }
    }
}
