/*
 * Holds the strings Codigo, PS, Clasificacion, RazonSocial and CodigoPS for one product, plus its
 * long key CvePS, with no logic.
 */
namespace DalleTo.SIGAPI.Models.Inventarios.Response
{
    public class ResponseInventarioFisicoUniversoProductosGet
    {
        public string Codigo { get; set; }
        public string PS { get; set; }
        public string Clasificacion { get; set; }
        public string RazonSocial { get; set; }
        public string CodigoPS { get; set; }
        public long CvePS { get; set; }
    }
}
