/*
 * Declares the production-order contract. It covers supplying, finalizing, cancelling, assigning
 * and simulating orders, and reading an order's products with their MO, MP and CI lists. It also
 * has create, read, update and remove sets for statuses, orders, MateriaPrima and ManoObra, plus
 * recipe reads and updates. Every member returns its result inside ResponseModel; removals and the
 * supply, finalize, cancel and assign actions report only a bool.
 */
using DalleTo.SIGAPI.Models.OrdendeProduccion.Request;
using DalleTo.SIGAPI.Models.OrdendeProduccion.Response;
using DalleTo.SIGAPI.Models;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Services.OrdendeProduccion
{
    public interface IOrdendeProduccionService
    {
        // Surtir
       ResponseModel<bool> SurtirOP(SurtirOPModel opsurtir);

       /// <summary>
       /// Finalizing and cancelling take the same RequestFinalizarOPmodel type.
       /// </summary>
       ResponseModel<bool> OPFinalizar(RequestFinalizarOPmodel opsurtir);

        ResponseModel<ResponseSimulacionProduccion> SimulacionProduccion(RequestSimulacionProduccion obSimu);

        ResponseModel<bool> OPCancelar(RequestFinalizarOPmodel opsurtir);

        ResponseModel<List<ConfiguracionProductoModelGet>> configuracionProductoGet(ConfiguracionProductoModelGet act);

        ResponseModel<bool> AsignarOP(AsignarOPModel ordenuser);

        /// <summary>
        /// This read and the next three all take RequestOPProductosGET; the MP and CI reads also
        /// share the ResponseOPProductosMPGET result type.
        /// </summary>
        ResponseModel<List<OrdendeProduccionAddModelproductos>> OPProductosGET(RequestOPProductosGET op);

        ResponseModel<List<ResponseOPProductosMOGET>> OPProductosMOGET(RequestOPProductosGET op);

        ResponseModel<List<ResponseOPProductosMPGET>> OPProductosMPGET(RequestOPProductosGET ordendeProduccion);

        ResponseModel<List<ResponseOPProductosMPGET>> OPProductosCIGET(RequestOPProductosGET ordendeProduccion);

        /// <summary>
        /// The status set follows the common shape. Get takes a filter model and returns a list,
        /// Add and Up return the type they receive, and Remove takes its own remove model and
        /// returns bool.
        /// </summary>
        ResponseModel<List<EstatusOPModel>> EstatusOPGet(EstatusOPModelGet estatus);

        ResponseModel<EstatusOPModel> EstatusOPAdd(EstatusOPModel estatus);

        ResponseModel<EstatusOPModel> EstatusOPUp(EstatusOPModel estatus);

        ResponseModel<bool> EstatusOPRemove(EstatusOPModelRemove estatus);

       ResponseModel<List<OrdendeProduccionModel>> OrdendeProduccionGet(OrdendeProduccionModelGet act);

       /// <summary>
       /// Adding uses OrdendeProduccionAddModel, a different type from the OrdendeProduccionModel
       /// used by Get results and Up.
       /// </summary>
       ResponseModel<OrdendeProduccionAddModel> OrdendeProduccionAdd(OrdendeProduccionAddModel act);
       
       ResponseModel<OrdendeProduccionModel> OrdendeProduccionUp(OrdendeProduccionModel act);

       ResponseModel<bool> OrdendeProduccionRemove(OrdendeProduccionModelRemove act);

       ResponseModel<List<MateriaPrimaModel>> MateriaPrimaGet(MateriaPrimaModelGet act);

       ResponseModel<MateriaPrimaRecetaModel> MateriaPrimaRecetaGet(requestPSRecetaGet rec);

       ResponseModel<MateriaPrimaRecetaModel> MateriaPrimaRecetaUp(MateriaPrimaRecetaModel act);

       /// <summary>
       /// CostoIndirecto recipes reuse requestPSRecetaGet and MateriaPrimaRecetaModel, the same
       /// types as the MateriaPrima recipe pair.
       /// </summary>
       ResponseModel<MateriaPrimaRecetaModel> CostoIndirectoRecetaGet(requestPSRecetaGet rec);

       ResponseModel<MateriaPrimaRecetaModel> CostoIndirectoRecetaUp(MateriaPrimaRecetaModel act);

       ResponseModel<MateriaPrimaModel> MateriaPrimaAdd(MateriaPrimaModel act);

       ResponseModel<MateriaPrimaModel> MateriaPrimaUp(MateriaPrimaModel act);

       ResponseModel<bool> MateriaPrimaRemove(MateriaPrimaModelRemove act);

       ResponseModel<ManodeObraRecetaModel> ManodeObraRecetaGet(requestPSRecetaGet rec);

       /// <summary>
       /// Unlike the MateriaPrima and CostoIndirecto recipe updates, this one returns bool instead
       /// of the updated model.
       /// </summary>
       ResponseModel<bool> ManodeObraRecetaUp(ManodeObraRecetaModel act);

       ResponseModel<List<ManoObraModel>> ManoObraGet(ManoObraModelGet act);

       ResponseModel<ManoObraModel> ManoObraAdd(ManoObraModel act);

       ResponseModel<ManoObraModel> ManoObraUp(ManoObraModel act);

       ResponseModel<bool> ManoObraRemove(ManoObraModelRemove act);
    }
}
