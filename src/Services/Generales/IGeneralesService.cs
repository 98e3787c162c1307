/*
 * Declares a general-purpose service contract covering the log history, folios, SAT geographic
 * catalogs, request generation and checks, receivable and payable summaries, collection, payment,
 * income and cost reports, and exchange rates. Each member returns a ResponseModel, holding either
 * a list or a bool.
 */
using DalleTo.SIGAPI.Models.Generales.Response;
using DalleTo.SIGAPI.Models.Generales.Request;
using System.Collections.Generic;
using DalleTo.SIGAPI.Models;

namespace DalleTo.SIGAPI.Services.Generales
{
    public interface IGeneralesService
    {
        ResponseModel<List<ResponseGetHistorialBitacora>> GetHistorialBitacora(RequestGetHistorialBitacora getHistorialBitacora);

        ResponseModel<bool> AddHistorialBitacora(RequestAddHistorialBitacora requestAddHistorialBitacora);

        ResponseModel<List<ResponseFolio>> GetFolio(RequestFolio folio);
        
        ResponseModel<List<ResponseSATEstado>> GetGralSATEstados(RequestSATEstado reqobj);

        ResponseModel<List<ResponseSATMunicipio>> GetGralSATMunicipio(RequestSATMunicipio reqobj);

        ResponseModel<List<ResponseSATLocalidad>> GetGralSATLocalidad(RequestSATLocalidad reqobj);

        ResponseModel<List<ResponseSATColonia>> GetGralSATColonia(RequestSATColonia reqobj);

        /// <summary>
        /// CveSolicitud defaults to -1, so a caller may pass only the company and request-type
        /// keys.
        /// </summary>
        ResponseModel<bool> GeneraSolicitud(int CveEmpresa, int CveTipoSolicitud, int CveSolicitud = -1);

        /// <summary>
        /// Shares the parameter list and -1 default of GeneraSolicitud.
        /// </summary>
        ResponseModel<bool> VerificaSolicitudesNominas(int CveEmpresa, int CveTipoSolicitud, int CveSolicitud = -1);

        ResponseModel<List<ResponseResumenCxC>> GetResumenCxC(RequestResumenCxC requestResumenCxC);

        ResponseModel<List<ResponseResumenCxP>> GetResumenCxP(RequestResumenCxP requestResumenCxP);

        ResponseModel<List<ResponseRepCobrado>> RepCobrado(RequestRepCobrado requestRepCobrado);

        ResponseModel<List<ResponseRepPagado>> RepPagado(RequestRepPagado requestRepPagado);

        ResponseModel<List<ResponseRepIngresosFact>> RepIngresosFact(RequestRepIngresosFact requestRepIngresosFact);

        ResponseModel<List<ResponseRepCostosGastos>> RepCostosGastos(RequestRepCostosGastos requestRepCostosGastos);

        /// <summary>
        /// The only member here that takes no arguments.
        /// </summary>
        ResponseModel<List<ResponseGetSATPais>> GetGralSATPaises();

        ResponseModel<List<ResponseTipoCambioGet>> GetTipoCambio(RequestTipoCambioGet requestTipoCambioGet);

    }
}
