/*
 * Groups the catalog lists of one ventas synchronization response. It shares ten lists with
 * ResponseSincronizaCatalogosPedidos and adds products, clasificaciones, units, price lists, bank
 * accounts per user and transaction types, but it has no shipping addresses or client branches. No
 * list has an initializer, so an unassigned list stays null.
 */
using System.Collections.Generic;
using DalleTo.SIGAPI.Models.Bancos.Response;
using DalleTo.SIGAPI.Models.Clasificacion.Response;
using DalleTo.SIGAPI.Models.Clientes.Response;
using DalleTo.SIGAPI.Models.Generales.Response;
using DalleTo.SIGAPI.Models.Planeacion.Response;
using DalleTo.SIGAPI.Models.ProductosServicios.Response;
using DalleTo.SIGAPI.Models.UnidadMedida.Response;
using DalleTo.SIGAPI.Models.Vendedores.Response;

namespace DalleTo.SIGAPI.Models.Ventas.Response
{
    public class ResponseSincronizaCatalogosVentas
    {
        public List<ResponseClientes> ListCliente { get; set; }
        public List<ResponseSubProyectoUsuario> ListProyectoUsuario { get; set; }
        public List<ResponseSubProyectoUsuario> ListSubProyectoUsuario { get; set; }
        public List<ResponseGetVendedores> ListVendedor { get; set; }
        /// <summary>
        /// ListProductoServicio carries the product catalog itself, while
        /// ListProductoServicioExistenciasWS uses a separate element type,
        /// ResponseProductosExistenciasWSGet.
        /// </summary>
        public List<ResponseProductosServicios> ListProductoServicio { get; set; }
        public List<ResponseGetClasificacion> ListClasificacion { get; set; }
        public List<ResponseGetUnidadesMedida> ListUnidadMedida { get; set; }
        public List<ResponseUsosCFDI> ListSATUsosCFDI { get; set; }
        public List<ResponseCondicionesEntregaGet> ListFormaEntrega { get; set; }
        public List<ResponseMetodoPagoGet> ListMetodoPago { get; set; }
        public List<ResponseFormaPagoGet> ListFormaPago { get; set; }
        public List<ResponseGetMonedas> ListMoneda { get; set; }
        public List<ResponseProductosExistenciasWSGet> ListProductoServicioExistenciasWS { get; set; }
        public List<ResponsePSPrecioListaAppGet> ListPSPrecioLista { get; set; }
        public List<ResponseBancosCuentasUsuariosGet> ListBancosCuentasUsuarios { get; set; }
        public List<ResponseTiposTransaccionGet> ListTiposTransacciones { get; set; }
    }
}
