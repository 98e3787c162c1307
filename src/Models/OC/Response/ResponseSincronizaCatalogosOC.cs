/*
 * Bundles lists of catalog responses from other model namespaces into one object, one list per
 * catalog. Each list is null until assigned, since nothing here initializes them.
 */
using System.Collections.Generic;
using DalleTo.SIGAPI.Models.AF.Response;
using DalleTo.SIGAPI.Models.Clasificacion.Response;
using DalleTo.SIGAPI.Models.Clientes.Response;
using DalleTo.SIGAPI.Models.Generales.Response;
using DalleTo.SIGAPI.Models.OC.Response;
using DalleTo.SIGAPI.Models.Planeacion.Response;
using DalleTo.SIGAPI.Models.ProductosServicios.Response;
using DalleTo.SIGAPI.Models.Proveedores.Response;
using DalleTo.SIGAPI.Models.UnidadMedida.Response;
using DalleTo.SIGAPI.Models.Vendedores.Response;

#nullable disable

namespace DalleTo.SIGAPI.Models.OC.Response
{
    public class ResponseSincronizaCatalogosOC
    {
        public List<ResponseProveedores> ListProveedor { get; set; }

        public List<ResponseClientes> ListCliente { get; set; }

        /// <summary>
        /// ListProyectoUsuario and ListSubProyectoUsuario share the element type
        /// ResponseSubProyectoUsuario.
        /// </summary>
        public List<ResponseSubProyectoUsuario> ListProyectoUsuario { get; set; }

        public List<ResponseSubProyectoUsuario> ListSubProyectoUsuario { get; set; }

        public List<ResponseGetVendedores> ListVendedor { get; set; }

        public List<ResponseUsosCFDI> ListSATUsosCFDI { get; set; }

        public List<ResponseProductosServicios> ListProductoServicio { get; set; }

        public List<ResponseGetClasificacion> ListClasificacion { get; set; }

        public List<ResponseGetUnidadesMedida> ListUnidadMedida { get; set; }

        /// <summary>
        /// ListEstatusUsuariosOC and ListEstatusOC hold different element types,
        /// ResponseGetEstatusUsuarios and ResponseGetEstatus.
        /// </summary>
        public List<ResponseGetEstatusUsuarios> ListEstatusUsuariosOC { get; set; }

        public List<ResponseGetMonedas> ListMoneda { get; set; }

        public List<ResponseGetActivosFijos> ListAF { get; set; }

        public List<ResponseGetEstatus> ListEstatusOC { get; set; }
    }
}
