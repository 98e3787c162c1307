/*
 * Declares the purchasing service contract for purchases, purchase and payment reports with their
 * detail variants, payables, and supplier lookup and update. Each member is wrapped in
 * ResponseModel.
 */
using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.Compras.Request;
using DalleTo.SIGAPI.Models.Compras.Response;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Services.Compras
{
    public interface ICompraService
    {
        /// <summary>
        /// The only member here whose payload is a single object rather than a list.
        /// </summary>
        ResponseModel<ResponseCompra> GetCompras(RequestCompra requestCompra);

        ResponseModel<List<ResponseRepCompras>> GetRepCompras(RequestRepCompras requestRepCompras);

        ResponseModel<List<ResponseRepComprasDetalle>> GetRepComprasDetalle(RequestRepComprasDetalle requestRepComprasDetalle);

        ResponseModel<List<ResponseRepPagado>> GetRepPagado(RequestRepPagado requestRepPagado);

        ResponseModel<List<ResponseRepPagadoDetalle>> GetRepPagadoDetalle(RequestRepPagadoDetalle requestRepPagadoDetalle);

        ResponseModel<List<ResponseCxP>> GetCxP(RequestCxP requestCxP);

        ResponseModel<List<ResponseCxPDetalle>> GetCxPDetalle(RequestCxPDetalle requestCxPDetalle);

        ResponseModel<List<Comp_ProveedoresGetResponse>> ProveedoresGet(Comp_ProveedoresGetRequest reqProveedor);

        /// <summary>
        /// The request type doubles as the payload type of the returned ResponseModel.
        /// </summary>
        ResponseModel<RequestProveedoresUpNotificarA> ProveedoresUpNotificarA(RequestProveedoresUpNotificarA reqProveedor);
    }
}
