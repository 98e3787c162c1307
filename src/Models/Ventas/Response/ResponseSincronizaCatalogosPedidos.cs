/*
 * Groups the catalog lists sent in one pedidos synchronization response: clients, projects,
 * vendors, SAT CFDI uses, delivery terms, payment methods and forms, currencies, stock, shipping
 * addresses and client branches. No list has an initializer, so any list left unassigned is null.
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
    public class ResponseSincronizaCatalogosPedidos
    {
        public List<ResponseClientes> ListCliente { get; set; }
        /// <summary>
        /// ListProyectoUsuario and ListSubProyectoUsuario share the element type
        /// ResponseSubProyectoUsuario, so only the property tells the two sets apart.
        /// </summary>
        public List<ResponseSubProyectoUsuario> ListProyectoUsuario { get; set; }
        public List<ResponseSubProyectoUsuario> ListSubProyectoUsuario { get; set; }
        public List<ResponseGetVendedores> ListVendedor { get; set; }
        public List<ResponseUsosCFDI> ListSATUsosCFDI { get; set; }
        public List<ResponseCondicionesEntregaGet> ListFormaEntrega { get; set; }
        public List<ResponseMetodoPagoGet> ListMetodoPago { get; set; }
        public List<ResponseFormaPagoGet> ListFormaPago { get; set; }
        public List<ResponseGetMonedas> ListMoneda { get; set; }
        public List<ResponseProductosExistenciasWSGet> ListProductoServicioExistenciasWS { get; set; }
        public List<ResponseClientesDireccionesEnvioGet> ListDireccionesEnvio { get; set; }
        public List<ResponseSucursalClienteGet> ListSucursalCliente { get; set; }
    }
}
