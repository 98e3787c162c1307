/*
 * Bundles ten catalog lists into one response object. The element types come from the Generales,
 * Planeacion, Ventas, Vendedores and Clientes response models. No list is filled or sorted here.
 */
using DalleTo.SIGAPI.Models.Generales.Response;
using DalleTo.SIGAPI.Models.Planeacion.Response;
using DalleTo.SIGAPI.Models.Ventas.Response;
using DalleTo.SIGAPI.Models.Vendedores.Response;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.Clientes.Response
{
    public class ResponseSincronizaCatalogosClientes
    {
        /// <summary>
        /// None of the lists has an initializer, so reading a list that was never assigned gives
        /// null, not an empty list.
        /// </summary>
        public List<ResponseUsosCFDI> ListSATUsosCFDI { get; set; }
        public List<ResponseMetodoPagoGet> ListMetodoPago { get; set; }
        public List<ResponseFormaPagoGet> ListFormaPago { get; set; }
        public List<ResponseGetVendedores> ListVendedor { get; set; }
        public List<ResponseSubProyectoUsuario> ListSubProyectoUsuario { get; set; }
        public List<ResponseGetRegimenFiscal> ListRegimenFiscal { get; set; }
        public List<ResponseGetSATEstado> ListSATEstado { get; set; }
        public List<ResponseGetSATPais> ListSATPais { get; set; }
        public List<ResponseTipoCliente> ListTipoCliente { get; set; }
        public List<ResponseGetPrecioListas> ListPrecioLista { get; set; }
    }
}
