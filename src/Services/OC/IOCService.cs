/*
 * Declares the purchase-order operations callers go through: reporting, fetching one order,
 * adding, updating the order or just its status, listing pending orders and syncing catalogs. Each
 * result comes wrapped in ResponseModel.
 */
using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.OC.Request;
using DalleTo.SIGAPI.Models.OC.Response;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Services.OC
{
    public interface IOCService
    {
        ResponseModel<List<ResponseGetOrdenesCompraRep>> GetOrdenesCompraRep(RequestGetOrdenesCompraRep requestGetOrdenesCompraRep);
        ResponseModel<ResponseGetOC> GetOC(RequestGetOC requestGetOC);
        /// <summary>
        /// Adding is the only operation with a second argument: the enviarCorreo flag is passed
        /// beside the request model, not inside it.
        /// </summary>
        ResponseModel<ResponseOrdenesCompraAdd> AddOrdenCompra(RequestOrdenesCompraAdd requestOrdenesCompraAdd, bool enviarCorreo);
        /// <summary>
        /// Catalog sync takes the raw cveUsuario and cveEmpresa keys instead of a request model.
        /// </summary>
        ResponseModel<ResponseSincronizaCatalogosOC> GetSincronizaCatalogosOC(long cveUsuario, long cveEmpresa);
        ResponseModel<bool> UpdateOrdenCompra(RequestOrdenesCompraUpdate requestOrdenesCompraUpdate);
        ResponseModel<bool> UpdateOrdenCompraEstatus(RequestOrdenCompraEstatusUpdate requestOrdenesCompraUpdate);
        ResponseModel<List<ResponseOrdenesCompraPendientes>> GetOrdenesPendientes(RequestGetOrdenesPendientes requestGetOrdenesPendientes);
    }
}
