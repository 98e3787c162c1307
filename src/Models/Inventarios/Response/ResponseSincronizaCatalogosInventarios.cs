/*
 * Bundles several inventory catalogs into one response: warehouses, physical inventories,
 * products, warehouse sections, user projects and subprojects, and stock per product.
 */
using DalleTo.SIGAPI.Models.Planeacion.Response;
using DalleTo.SIGAPI.Models.ProductosServicios.Response;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.Inventarios.Response
{
    public class ResponseSincronizaCatalogosInventarios
    {
        /// <summary>
        /// None of these lists is initialized, so any of them may be null when that catalog was not
        /// filled.
        /// </summary>
        public List<ResponseAlmacenesGet> ListAlmacen { get; set; }
        public List<ResponseInventarioFisicoGet> ListInventarioFisico { get; set; }
        public List<ResponseProductosServicios> ListProductoServicio { get; set; }
        public List<ResponseSeccionesAlmacenesGet> ListSeccionAlmacen { get; set; }
        /// <summary>
        /// ListProyectoUsuario and ListSubProyectoUsuario share the element type
        /// ResponseSubProyectoUsuario.
        /// </summary>
        public List<ResponseSubProyectoUsuario> ListProyectoUsuario { get; set; }
        public List<ResponseSubProyectoUsuario> ListSubProyectoUsuario { get; set; }
        public List<ResponseExistenciasProducto> ListExistencias { get; set; }
    }
}
