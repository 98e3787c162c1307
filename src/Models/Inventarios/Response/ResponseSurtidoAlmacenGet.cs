/*
 * Holds a sale header for warehouse filling: key, SerieFolio, document type, a long return
 * indicator, name, notes and the filling warehouse key.
 */
namespace DalleTo.SIGAPI.Models.Inventarios.Response
{
    public class ResponseSurtidoAlmacenGet
    {
        public long CveVenta { get; set; }
        public string SerieFolio { get; set; }
        public string TipoDocto { get; set; }
        public long EsDevolucionVenta { get; set; }
        public string Nombre { get; set; }
        public string Observaciones { get; set; }
        public long CveAlmacenSurtio { get; set; }
    }
}
