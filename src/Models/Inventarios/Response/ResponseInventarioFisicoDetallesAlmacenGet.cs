/*
 * Holds one warehouse key and name; ResponseInventarioFisicoGet keeps a list of these in
 * ListAlmacen.
 */
using DalleTo.SIGAPI.Models.Planeacion.Response;
using DalleTo.SIGAPI.Models.ProductosServicios.Response;

namespace DalleTo.SIGAPI.Models.Inventarios.Response
{
    public class ResponseInventarioFisicoDetallesAlmacenGet
    {
        public long CveAlmacen { get; set; }
        public string Almacen { get; set; }
    }
}
