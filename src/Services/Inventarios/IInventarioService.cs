/*
 * Declares the inventory service contract for stock, trucks, warehouses, warehouse fulfilment and
 * delivery, cutting-order transfers and movements, physical inventory, VAT and supplier lookups,
 * and transitory movements. Every member except GetMovimientosDetalle wraps its result in
 * ResponseModel. The transfer members are linked by their types: the folio list that
 * GenerarTraspasoOrdenCorte returns has the same type as the list CancelarTraspasoOrdenCorte
 * takes.
 */
using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.Inventarios.Request;
using DalleTo.SIGAPI.Models.Inventarios.Response;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using DalleTo.SIGAPI.Models.FendaVex;
using DalleTo.SIGAPI.Models.OC.Response;

namespace DalleTo.SIGAPI.Services.Inventarios
{
    public interface IInventarioService
    {
        ResponseModel<List<ResponseExistenciasProducto>> GetExistenciasProducto(RequestExistenciasProducto requestExistenciasProducto);

        ResponseModel<List<ResponseGetCamiones>> GetCamiones(RequestGetCamiones requestRepAlmacen);

        ResponseModel<List<ResponseRepAlmacen>> GetRepAlmacenes(RequestRepAlmacen requestRepAlmacen);

        ResponseModel<List<ResponseAlmacenesGet>> GetAlmacenes(RequestAlmacenesGet requestRepAlmacen);

        ResponseModel<bool> AddSurtidoAlmacen(RequestSurtidoAlmacenAdd requestSurtidoAlmacenAdd);

        ResponseModel<List<ResponseSurtidoAlmacenGet>> GetSurtidoAlmacen(RequestSurtidoAlmacenGet requestSurtidoAlmacenGet);

        /// <summary>
        /// Removes by a bare long key rather than a request object.
        /// </summary>
        ResponseModel<bool> RemoveSurtidoAlmacen(long cveSurtidoAlmacen);

        ResponseModel<List<ResponseVentasPendientesAlmacenGet>> GetVentasPendientesAlmacen(RequestVentasPendientesAlmacenGet requestVentasPendientesAlmacenGet);

        /// <summary>
        /// Takes four separate arguments instead of a request model, including the
        /// aplicaSurtidoAlmacen flag.
        /// </summary>
        ResponseModel<List<ResponseEntregaAlmacenGet>> GetEntregaAlmacen(long cveVenta, bool aplicaSurtidoAlmacen, long cveAlmacen, long cveEmpresa);

        ResponseModel<ResponseSincronizaCatalogosInventarios> GetSincronizaCatalogosInventarios(long cveUsuario, long cveEmpresa);

        ResponseModel<List<ResponseSurtidoAlmacenDetalleGet>> GetSurtidoAlmacenDetalle(long cveVenta);
        
        /// <summary>
        /// Payload is an int rather than a list or bool.
        /// </summary>
        ResponseModel<int> GenerarMovimientoProductoTerminado(int CveOrdendeCorte, int CveDestino, int CveAlmacen, int CveAlmacenDestino, int CveUsuario, int CveEmpresa);

        ResponseModel<List<MFoliosTraspasoGenerados>> GenerarTraspasoOrdenCorte(OrdenesdeCorteEmpaqueEmpaqueResponse ordenCorteEmpaque, int CveAlmacenTransitorio, int CveUsuario, int CveEmpresa);

        /// <summary>
        /// Takes both the cutting-order packing data and a List&lt;MFoliosTraspasoGenerados&gt;,
        /// the same type GenerarTraspasoOrdenCorte returns, so generated folios can be passed
        /// straight in.
        /// </summary>
        ResponseModel<List<MFoliosTraspasoGenerados>> CancelarTraspasoOrdenCorte(OrdenesdeCorteEmpaqueEmpaqueResponse ordenCorteEmpaque, List<MFoliosTraspasoGenerados> traspasos, int CveAlmacenTransitorio, int CveUsuario, int CveEmpresa);

        ResponseModel<List<int>> RecibirTraspasoOrdenCorte(OrdendeProcesoRecepcionTraspasoRequest request);
        
        ResponseModel<List<ResponseOrdenesCompraAdd>> GenerarEntradaAlmacenFleteEmpaque(OrdendeProcesoRecepcionEntradaRequest request);

        /// <summary>
        /// Returns an untyped Newtonsoft JArray; SoloPendientes defaults to true and
        /// CveDestinoFlete to -1, so a call with only the three keys uses those values.
        /// </summary>
        ResponseModel<JArray> OrdenesdeCorteTraspasosPendientesGet(int CveOrdendeCorte, int CveUsuario, int CveEmpresa, bool SoloPendientes = true, int CveDestinoFlete = -1);
 
        ResponseModel<bool> AddEntregaAlmacen(RequestEntregaAlmacenAdd requestEntregaAlmacenAdd);

        ResponseModel<List<ResponseInventarioFisicoGet>> GetInventarioFisico(RequestInventarioFisicoGet requestInventarioFisicoGet);

        ResponseModel<bool> AddInventarioFisicoDetalle(RequestInventarioFisicoDetalleAdd requestInventarioFisicoDetalleAdd);

        /// <summary>
        /// Payload is a single decimal rather than a list.
        /// </summary>
        ResponseModel<decimal> GetExistenciasPS(RequestGetExistenciasPSModel requestGetExistenciasPSModel);

        ResponseModel<List<ResponseInventarioFisicoUniversoProductosGet>> GetInventarioFisicoUniversoProductos(long cveEmpresa, long cveInventarioFisico);
        
        /// <summary>
        /// Unlike every other member here, returns a bare list with no ResponseModel wrapper, so
        /// there is no wrapper for a caller to inspect.
        /// </summary>
        List<ResponseInv_MovimientosDetalleGet> GetMovimientosDetalle(int CveMovimiento, int CveEmpresa);

        ResponseModel<MPorcentajeIVAProducto> GetPorcentajeIVAProducto(int CvePS, int CveSubProyecto);

        ResponseModel<MProveedorSucursalHuerta> GetProveedorSucursalHuerta(int CveProveedor, int CveHuerta);

        /// <summary>
        /// Adds a decimal PesoBascula and a product-type key to the keys that
        /// GenerarMovimientoProductoTerminado takes.
        /// </summary>
        ResponseModel<int> GenerarMovimientoVentaAnticipadaProductoTerminado(int CveOrdendeCorte, int CveDestino, decimal PesoBascula, int cvetipoPS, int CveUsuario, int CveEmpresa);

        ResponseModel<int> GenerarMovimientoReempaque(PalletObtieneMaterialesReempaqueRequest obj, int cveAlmacenME, int cveAlmacenProductoTerminado, int cveSubProyecto);

        ResponseModel<List<ResponseMovimientosTransitoriosGet>> GetMovimientosTransitorios(RequestGetMovimientosTransitorios requestGetMovimientosTransitorios);
    }
}
