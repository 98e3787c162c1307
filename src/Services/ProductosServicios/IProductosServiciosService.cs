/*
 * Declares product and service queries for the general list, equivalencias and existencias WS,
 * each returning a ResponseModel-wrapped list.
 */
using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.ProductosServicios.Request;
using DalleTo.SIGAPI.Models.ProductosServicios.Response;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Services.ProductosServicios
{
    public interface IProductosServiciosService
    {
        /// <summary>
        /// All three members take a single request model of their own type and return a list, even
        /// when one record is wanted.
        /// </summary>
        ResponseModel<List<ResponseProductosServicios>> GetPS(RequestProductosServicios requestProductosServicios);
        ResponseModel<List<ResponseProductosServiciosEquivalencias>> GetProductosServiciosEquivalencias(RequestProductosServiciosEquivalencias rqum);
        ResponseModel<List<ResponseProductosExistenciasWSGet>> GetPSExistenciasWS(RequestProductosExistenciasWSGet requestProductosExistenciasWS);
    }
}
