/*
 * Holds two long values, TipoEstatus and EsVentaDevolucion, with no logic.
 */
namespace DalleTo.SIGAPI.Models.Inventarios.Response
{
    public class ResponseEstatusVentaPorSurtirGet
    {
        public long TipoEstatus { get; set; }
        public long EsVentaDevolucion { get; set; }
    }
}
