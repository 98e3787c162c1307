/*
 * Groups catalog lists into one object: process types, capture media, projects and subprojects,
 * sellers, probabilities, products and services, client classifications, process stages and agenda
 * types. Most element types come from other model namespaces. No list is initialized here, so each
 * one stays null until it is assigned.
 */
using System.Collections.Generic;
using DalleTo.SIGAPI.Models.Clientes.Response;
using DalleTo.SIGAPI.Models.OI.Response;
using DalleTo.SIGAPI.Models.Planeacion.Response;
using DalleTo.SIGAPI.Models.ProductosServicios.Response;
using DalleTo.SIGAPI.Models.Vendedores.Response;

namespace DalleTo.SIGAPI.Models.CRM.Response
{
    public class ResponseSincronizaCatalogosCRM
    {
        public List<ResponseTipoProceso> ListTipoProceso { get; set; }

        public List<ResponseMedioCaptacion> ListMedioCaptacion { get; set; }

        /// <summary>
        /// ListProyectoUsuario and ListSubProyectoUsuario share the element type
        /// ResponseSubProyectoUsuario, so the two lists are told apart only by the property that
        /// holds them.
        /// </summary>
        public List<ResponseSubProyectoUsuario> ListProyectoUsuario { get; set; }

        public List<ResponseSubProyectoUsuario> ListSubProyectoUsuario { get; set; }

        public List<ResponseGetVendedores> ListVendedor { get; set; }

        public List<ResponseProbalidadAcercamiento> ListProbabilidadAcercamiento { get; set; }

        public List<ResponseProductosServicios> ListProductoServicio { get; set; }

        public List<ResponseClientesClasificacionesGet> ListClienteClasificacion { get; set; }

        public List<ResponseEtapaProceso> ListEtapaProceso { get; set; }

        public List<ResponseGetAgendaTipo> ListAgendaTipo { get; set; }
    }
}
