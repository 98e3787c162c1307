/*
 * Declares supplier queries for the supplier list, purchase history, CxP and bank records. Each
 * takes one request model and returns a ResponseModel-wrapped list.
 */
using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.Proveedores.Request;
using DalleTo.SIGAPI.Models.Proveedores.Response;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Services.Proveedores
{
    public interface IProveedorService
    {
        ResponseModel<List<ResponseProveedores>> GetProveedores(RequestProveedores requestProveedores);
        /// <summary>
        /// Purchase history, CxP and bank records each have their own request type instead of
        /// reusing RequestProveedores.
        /// </summary>
        ResponseModel<List<ResponseHistorialCompras>> GetHistorialCompras(RequestHistorialCompras requestHistorialCompras);
        ResponseModel<List<ResponseCxPProveedor>> GetCxPProveedor(RequestCxPProveedor requestCxPProveedor);
        ResponseModel<List<ResponseProveedorBancos>> GetProveedorBancos(RequestProveedorBancos requestProveedorBancos);
    }
}
