/*
 * Declares the client service contract: list queries for clients, shipping addresses, sales
 * history, quotes, receivables and payments, plus adds and updates. Each member returns a
 * ResponseModel wrapper.
 */
using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.Clientes.Request;
using DalleTo.SIGAPI.Models.Clientes.Response;
using System.Collections.Generic;


namespace DalleTo.SIGAPI.Services.Clientes
{
    public interface IClienteService
    {
        ResponseModel<List<ResponseClientes>> GetClientes(RequestClientes requestClientes);

        ResponseModel<bool> ClientesAdd(ClientesAddRequest request);

        ResponseModel<List<ResponseClientesDireccionesEnvioGet>> GetClientesDireccionesEnvio(RequestClientesDireccionesEnvioGet requestClientes);

        /// <summary>
        /// Add and update for shipping addresses take and return ClientesDireccionesEnvioModel,
        /// unlike ClientesAdd, which answers only with ResponseModel&lt;bool&gt;.
        /// </summary>
        ResponseModel<ClientesDireccionesEnvioModel> ClientesDireccionesEnvioAdd(ClientesDireccionesEnvioModel requestClientes);

        ResponseModel<ClientesDireccionesEnvioModel> ClientesDireccionesEnvioUP(ClientesDireccionesEnvioModel requestClientes);
        
        ResponseModel<List<ResponseHistorialVentas>> GetHistorialVentas(RequestHistorialVentas requestHistorialVentas);

        ResponseModel<List<ResponseCotizaciones>> GetCotizaciones(RequestCotizaciones requestCotizaciones);

        ResponseModel<List<ResponseClientesCxC>> GetClientesCxC(RequestClientesCxC requestClientesCxC);

        ResponseModel<List<ResponseClientesAbonos>> GetClientesAbonos(RequestClientesAbonos requestClientesAbonos);

        /// <summary>
        /// Keyed by plain user and company numbers and returns one sync object rather than a list.
        /// </summary>
        ResponseModel<ResponseSincronizaCatalogosClientes> GetSincronizaCatalogosClientes(long cveUsuario, long cveEmpresa);
    }
}
