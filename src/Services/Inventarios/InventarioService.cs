/*
 * Turns repository answers for warehouses, stock, fulfilment, physical counts and cut-order
 * transfers into ResponseModel results. Callers read IsSuccess and a Spanish Message from these
 * results. The constructor builds each repository from one connection string, and each method is a
 * single repository call or a loop of them, with no state kept between calls. A null, false, or
 * key of 0 or less from the repository counts as failure. The loops stop at the first failure, and
 * those that collect items return the ones already done in Result. The same fields serve the
 * repack routine in the other part of the class.
 */
using DalleTo.SIGAPI.Data;
using DalleTo.SIGAPI.Data.Acumuladores;
using DalleTo.SIGAPI.Data.Contabilidad;
using DalleTo.SIGAPI.Data.FendaVex;
using DalleTo.SIGAPI.Data.Generales;
using DalleTo.SIGAPI.Data.Inventarios;
using DalleTo.SIGAPI.Data.OI;
using DalleTo.SIGAPI.Data.ProductosServicios;
using DalleTo.SIGAPI.Data.Sistema;
using DalleTo.SIGAPI.Data.Ventas;
using DalleTo.SIGAPI.Helpers;
using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.FendaVex;
using DalleTo.SIGAPI.Models.Inventarios.Request;
using DalleTo.SIGAPI.Models.Inventarios.Response;
using DalleTo.SIGAPI.Models.OC.Response;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Data;

namespace DalleTo.SIGAPI.Services.Inventarios
{
    public partial class InventarioService
    {
        /// <summary>
        /// Taken from the options once, at construction.
        /// </summary>
        private readonly AppSettings _appSettings;
        /// <summary>
        /// The single string every repository below is built with.
        /// </summary>
        private readonly string _connectionString;
        private readonly AppDbContext _db;
        /// <summary>
        /// Backs every method of this part, as well as the movements, details and stock queries of
        /// the repack routine.
        /// </summary>
        private readonly InventarioRepository _repositoryInventario;
        private readonly VentasRepository _repositoryVentas;
        private readonly AcumuladorRepository _repositoryAcumulador;
        private readonly EmpresaRepository _repositoryEmpresa;
        private readonly GeneralRepository _repositoryGeneral;
        private readonly OIRepository _repositoryOI;
        /// <summary>
        /// The repack routine uses this to find a product's classification.
        /// </summary>
        private readonly ProductosServiciosRepository _repositoryProductosServicios;
        private readonly UsuarioRepository _repositoryUsuario;
        /// <summary>
        /// The repack routine uses this to look up the cut order.
        /// </summary>
        private readonly FendaVexRepository _repositoryFendaVex;
        private readonly ContabilidadRepository _repositoryContabilidad;

        /// <summary>
        /// Every repository gets the "defaultConnection" string and its own connection, opened and
        /// closed by each call, so inside the delivery's TransactionScope the calls run one after
        /// the other on the one pooled connection enlisted in the transaction.
        /// </summary>
        public InventarioService(IOptions<AppSettings> appSettings, IConfiguration configuration, AppDbContext db)
        {
            // The settings object is taken once here and kept for the life of the service.
            _appSettings = appSettings.Value;
            // Reads the ConnectionStrings section. When the key is missing this is null, and every
            // repository below receives null.
            _connectionString = configuration.GetConnectionString("defaultConnection");
            _db = db;
            // Each repository is a separate instance created per service instance, all pointing at
            // the same database.
            _repositoryInventario = new InventarioRepository(_connectionString);
            _repositoryVentas = new VentasRepository(_connectionString);
            _repositoryAcumulador = new AcumuladorRepository(_connectionString);
            _repositoryEmpresa = new EmpresaRepository(_connectionString);
            _repositoryGeneral = new GeneralRepository(_connectionString);
            _repositoryOI = new OIRepository(_connectionString);
            _repositoryProductosServicios = new ProductosServiciosRepository(_connectionString);
            _repositoryUsuario = new UsuarioRepository(_connectionString);
            _repositoryFendaVex = new FendaVexRepository(_connectionString);
            _repositoryContabilidad = new ContabilidadRepository(_connectionString);
        }

        /// <summary>
        /// Null from the repository is the only failure. An empty list is a success with an empty
        /// Result.
        /// </summary>
        public ResponseModel<List<ResponseExistenciasProducto>> GetExistenciasProducto(RequestExistenciasProducto requestExistenciasProducto)
        {
            ResponseModel<List<ResponseExistenciasProducto>> response = new ResponseModel<List<ResponseExistenciasProducto>>();
            List<ResponseExistenciasProducto> result = _repositoryInventario.GetExistenciasProducto(requestExistenciasProducto);
            if (result == null)
            {
                response.Message = "Ocurrió un error al obtener las existencias del producto.";
                response.IsSuccess = false;
                return response;
            }

            response.Result = result;
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Same pattern: null fails with Message set and Result not assigned; any list, even an
        /// empty one, succeeds.
        /// </summary>
        public ResponseModel<List<ResponseGetCamiones>> GetCamiones(RequestGetCamiones requestRepAlmacen)
        {
            ResponseModel<List<ResponseGetCamiones>> response = new ResponseModel<List<ResponseGetCamiones>>();
            List<ResponseGetCamiones> result = _repositoryInventario.GetCamiones(requestRepAlmacen);
            if (result == null)
            {
                response.Message = "Ocurrió un error al obtener los camiones.";
                response.IsSuccess = false;
                return response;
            }

            response.Result = result;
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// The request model is passed through as is; the only check here is for null.
        /// </summary>
        public ResponseModel<List<ResponseRepAlmacen>> GetRepAlmacenes(RequestRepAlmacen requestRepAlmacen)
        {
            ResponseModel<List<ResponseRepAlmacen>> response = new ResponseModel<List<ResponseRepAlmacen>>();
            List<ResponseRepAlmacen> result = _repositoryInventario.GetRepAlmacenes(requestRepAlmacen);
            if (result == null)
            {
                response.Message = "Ocurrió un error al obtener el reporte de almacenes.";
                response.IsSuccess = false;
                return response;
            }

            response.Result = result;
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Only the failure path sets Message; on success it is left as ResponseModel leaves it.
        /// </summary>
        public ResponseModel<List<ResponseAlmacenesGet>> GetAlmacenes(RequestAlmacenesGet requestRepAlmacen)
        {
            ResponseModel<List<ResponseAlmacenesGet>> response = new ResponseModel<List<ResponseAlmacenesGet>>();
            List<ResponseAlmacenesGet> result = _repositoryInventario.GetAlmacenes(requestRepAlmacen);
            if (result == null)
            {
                response.Message = "Ocurrió un error al obtener los almacenes.";
                response.IsSuccess = false;
                return response;
            }

            response.Result = result;
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Saves each line; stops at the first that fails.
        /// </summary>
        public ResponseModel<bool> AddSurtidoAlmacen(RequestSurtidoAlmacenAdd requestSurtidoAlmacenAdd)
        {
            ResponseModel<bool> response = new ResponseModel<bool>();
            // Each line is saved by its own call. Lines saved before a failure are not removed
            // here, an empty list returns Result true, and a null list throws before any call.
            foreach (SurtidoAlmacen surtidoAlmacen in requestSurtidoAlmacenAdd.ListSurtidoAlmacen)
            {
                if (!_repositoryInventario.AddSurtidoAlmacen(surtidoAlmacen))
                {
                    response.Message = "Ocurrió un error al guardar el surtido de almacén.";
                    response.IsSuccess = false;
                    return response;
                }
            }

            response.Result = true;
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Null is the failure; any list returned, empty or not, becomes Result.
        /// </summary>
        public ResponseModel<List<ResponseSurtidoAlmacenGet>> GetSurtidoAlmacen(RequestSurtidoAlmacenGet requestSurtidoAlmacenGet)
        {
            ResponseModel<List<ResponseSurtidoAlmacenGet>> response = new ResponseModel<List<ResponseSurtidoAlmacenGet>>();
            List<ResponseSurtidoAlmacenGet> result = _repositoryInventario.GetSurtidoAlmacen(requestSurtidoAlmacenGet);
            if (result == null)
            {
                response.Message = "Ocurrió un error al obtener el surtido de almacén.";
                response.IsSuccess = false;
                return response;
            }

            response.Result = result;
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Any false from the repository gives the same message; the key itself is not checked
        /// here.
        /// </summary>
        public ResponseModel<bool> RemoveSurtidoAlmacen(long cveSurtidoAlmacen)
        {
            ResponseModel<bool> response = new ResponseModel<bool>();
            if (!_repositoryInventario.RemoveSurtidoAlmacen(cveSurtidoAlmacen))
            {
                response.Message = "Ocurrió un error al eliminar el surtido de almacén.";
                response.IsSuccess = false;
                return response;
            }

            response.Result = true;
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Null is the only failure; the request goes to the repository unchanged.
        /// </summary>
        public ResponseModel<List<ResponseVentasPendientesAlmacenGet>> GetVentasPendientesAlmacen(RequestVentasPendientesAlmacenGet requestVentasPendientesAlmacenGet)
        {
            ResponseModel<List<ResponseVentasPendientesAlmacenGet>> response = new ResponseModel<List<ResponseVentasPendientesAlmacenGet>>();
            List<ResponseVentasPendientesAlmacenGet> result = _repositoryInventario.GetVentasPendientesAlmacen(requestVentasPendientesAlmacenGet);
            if (result == null)
            {
                response.Message = "Ocurrió un error al obtener las ventas pendientes de surtir.";
                response.IsSuccess = false;
                return response;
            }

            response.Result = result;
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// All four arguments go straight to the repository, including aplicaSurtidoAlmacen.
        /// Failure is only a null result.
        /// </summary>
        public ResponseModel<List<ResponseEntregaAlmacenGet>> GetEntregaAlmacen(long cveVenta, bool aplicaSurtidoAlmacen, long cveAlmacen, long cveEmpresa)
        {
            ResponseModel<List<ResponseEntregaAlmacenGet>> response = new ResponseModel<List<ResponseEntregaAlmacenGet>>();
            List<ResponseEntregaAlmacenGet> result = _repositoryInventario.GetEntregaAlmacen(cveVenta, aplicaSurtidoAlmacen, cveAlmacen, cveEmpresa);
            if (result == null)
            {
                response.Message = "Ocurrió un error al obtener los conceptos por entregar.";
                response.IsSuccess = false;
                return response;
            }

            response.Result = result;
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// The catalogs come back as one object, and null is the failure.
        /// </summary>
        public ResponseModel<ResponseSincronizaCatalogosInventarios> GetSincronizaCatalogosInventarios(long cveUsuario, long cveEmpresa)
        {
            ResponseModel<ResponseSincronizaCatalogosInventarios> response = new ResponseModel<ResponseSincronizaCatalogosInventarios>();
            ResponseSincronizaCatalogosInventarios result = _repositoryInventario.GetSincronizaCatalogosInventarios(cveUsuario, cveEmpresa);
            if (result == null)
            {
                response.Message = "Ocurrió un error al obtener los catálogos de inventarios.";
                response.IsSuccess = false;
                return response;
            }

            response.Result = result;
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Same null test as the other reads; the sale key is not checked here.
        /// </summary>
        public ResponseModel<List<ResponseSurtidoAlmacenDetalleGet>> GetSurtidoAlmacenDetalle(long cveVenta)
        {
            ResponseModel<List<ResponseSurtidoAlmacenDetalleGet>> response = new ResponseModel<List<ResponseSurtidoAlmacenDetalleGet>>();
            List<ResponseSurtidoAlmacenDetalleGet> result = _repositoryInventario.GetSurtidoAlmacenDetalle(cveVenta);
            if (result == null)
            {
                response.Message = "Ocurrió un error al obtener el detalle del surtido de almacén.";
                response.IsSuccess = false;
                return response;
            }

            response.Result = result;
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// The repository builds the whole movement. A key of 0 or less is a failure, and a
        /// positive key is returned in Result.
        /// </summary>
        public ResponseModel<int> GenerarMovimientoProductoTerminado(int CveOrdendeCorte, int CveDestino, int CveAlmacen, int CveAlmacenDestino, int CveUsuario, int CveEmpresa)
        {
            ResponseModel<int> response = new ResponseModel<int>();
            int cveMovimiento = _repositoryInventario.GenerarMovimientoProductoTerminado(CveOrdendeCorte, CveDestino, CveAlmacen, CveAlmacenDestino, CveUsuario, CveEmpresa);
            if (cveMovimiento <= 0)
            {
                response.Message = "Ocurrió un error al generar el movimiento de producto terminado.";
                response.IsSuccess = false;
                return response;
            }

            response.Result = cveMovimiento;
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// PesoBascula and cvetipoPS pass through untouched. Success means a positive movement key.
        /// </summary>
        public ResponseModel<int> GenerarMovimientoVentaAnticipadaProductoTerminado(int CveOrdendeCorte, int CveDestino, decimal PesoBascula, int cvetipoPS, int CveUsuario, int CveEmpresa)
        {
            ResponseModel<int> response = new ResponseModel<int>();
            int cveMovimiento = _repositoryInventario.GenerarMovimientoVentaAnticipadaProductoTerminado(CveOrdendeCorte, CveDestino, PesoBascula, cvetipoPS, CveUsuario, CveEmpresa);
            if (cveMovimiento <= 0)
            {
                response.Message = "Ocurrió un error al generar el movimiento de venta anticipada de producto terminado.";
                response.IsSuccess = false;
                return response;
            }

            response.Result = cveMovimiento;
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// One transfer per cut order of the freight load, from the load's origin warehouse to the
        /// one in transit. Result lists the folios generated, also those before a failure.
        /// </summary>
        public ResponseModel<List<MFoliosTraspasoGenerados>> GenerarTraspasoOrdenCorte(OrdenesdeCorteEmpaqueEmpaqueResponse ordenCorteEmpaque, int CveAlmacenTransitorio, int CveUsuario, int CveEmpresa)
        {
            // Result starts as an empty list, so it is not null even when the first order fails.
            ResponseModel<List<MFoliosTraspasoGenerados>> response = new ResponseModel<List<MFoliosTraspasoGenerados>> { Result = new List<MFoliosTraspasoGenerados>() };
            // One repository call per order, each with the load's cveEmpaqueEmpaque and origin
            // warehouse.
            foreach (OrdenesdeCorteEmpaqueDetalle ordenCorte in ordenCorteEmpaque.listordenesdecorte)
            {
                MFoliosTraspasoGenerados traspaso = _repositoryInventario.AddTraspasoOrdenCorte(ordenCorte, ordenCorteEmpaque.cveEmpaqueEmpaque, ordenCorteEmpaque.cveAlmacenOrigen, CveAlmacenTransitorio, CveUsuario, CveEmpresa);
                // A null folio or a key of 0 or less stops the loop; the message names that
                // order's noOrden.
                if (traspaso == null || traspaso.CveMovimiento <= 0)
                {
                    response.Message = string.Format("Ocurrió un error al generar el traspaso de la orden de corte {0}.", ordenCorte.noOrden);
                    response.IsSuccess = false;
                    return response;
                }
                // Added only after the check, so Result holds the transfers that succeeded, in the
                // order of listordenesdecorte.
                response.Result.Add(traspaso);
            }

            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Cancels each transfer given. Result lists those cancelled, also those before a failure.
        /// </summary>
        public ResponseModel<List<MFoliosTraspasoGenerados>> CancelarTraspasoOrdenCorte(OrdenesdeCorteEmpaqueEmpaqueResponse ordenCorteEmpaque, List<MFoliosTraspasoGenerados> traspasos, int CveAlmacenTransitorio, int CveUsuario, int CveEmpresa)
        {
            // Result begins empty, so it is not null on failure either.
            ResponseModel<List<MFoliosTraspasoGenerados>> response = new ResponseModel<List<MFoliosTraspasoGenerados>> { Result = new List<MFoliosTraspasoGenerados>() };
            foreach (MFoliosTraspasoGenerados traspaso in traspasos)
            {
                // Only CveMovimiento is taken from each transfer; Folio and noOrden appear only in
                // the failure message. The list has the type GenerarTraspasoOrdenCorte returns, so
                // that Result can be passed here.
                if (!_repositoryInventario.CancelarTraspasoOrdenCorte(traspaso.CveMovimiento, ordenCorteEmpaque.cveEmpaqueEmpaque, CveAlmacenTransitorio, CveUsuario, CveEmpresa))
                {
                    response.Message = string.Format("Ocurrió un error al cancelar el traspaso {0} de la orden de corte {1}.", traspaso.Folio, traspaso.noOrden);
                    response.IsSuccess = false;
                    return response;
                }
                response.Result.Add(traspaso);
            }

            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Receives each transfer in its destination warehouse. Result lists the keys of the entries.
        /// </summary>
        public ResponseModel<List<int>> RecibirTraspasoOrdenCorte(OrdendeProcesoRecepcionTraspasoRequest request)
        {
            // Result holds the entry keys in the order of request.traspasos, and starts empty so
            // it is not null.
            ResponseModel<List<int>> response = new ResponseModel<List<int>> { Result = new List<int>() };
            foreach (MTraspaso traspaso in request.traspasos)
            {
                int cveMovimiento = _repositoryInventario.RecibirTraspasoOrdenCorte(traspaso, request.cveOrdendeCorte, request.cveProveedor, request.cveUsuario, request.cveEmpresa);
                if (cveMovimiento <= 0)
                {
                    // The message names the request's order, not the transfer that failed. Result
                    // shows how many transfers went through before it.
                    response.Message = string.Format("Ocurrió un error al recibir el traspaso de la orden de corte {0}.", request.noOrden);
                    response.IsSuccess = false;
                    return response;
                }
                response.Result.Add(cveMovimiento);
            }

            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// One warehouse entry per received freight line, each through a purchase order. Result lists
        /// the purchase orders generated.
        /// </summary>
        public ResponseModel<List<ResponseOrdenesCompraAdd>> GenerarEntradaAlmacenFleteEmpaque(OrdendeProcesoRecepcionEntradaRequest request)
        {
            // Each entry call receives the whole request alongside the line.
            ResponseModel<List<ResponseOrdenesCompraAdd>> response = new ResponseModel<List<ResponseOrdenesCompraAdd>> { Result = new List<ResponseOrdenesCompraAdd>() };
            foreach (MEntrada entrada in request.entradas)
            {
                ResponseOrdenesCompraAdd ordenCompra = _repositoryInventario.AddEntradaAlmacenFleteEmpaque(entrada, request);
                // A null order, or one whose CveOrdenCompra is 0 or less, stops the loop. The
                // orders already generated stay in Result.
                if (ordenCompra == null || ordenCompra.CveOrdenCompra <= 0)
                {
                    response.Message = string.Format("Ocurrió un error al generar la entrada de almacén de la orden de corte {0}.", request.noOrden);
                    response.IsSuccess = false;
                    return response;
                }
                response.Result.Add(ordenCompra);
            }

            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// SoloPendientes and CveDestinoFlete default to true and -1 and are passed on unchanged.
        /// </summary>
        public ResponseModel<JArray> OrdenesdeCorteTraspasosPendientesGet(int CveOrdendeCorte, int CveUsuario, int CveEmpresa, bool SoloPendientes = true, int CveDestinoFlete = -1)
        {
            ResponseModel<JArray> response = new ResponseModel<JArray>();
            DataTable traspasos = _repositoryInventario.GetOrdenesdeCorteTraspasosPendientes(CveOrdendeCorte, CveUsuario, CveEmpresa, SoloPendientes, CveDestinoFlete);
            if (traspasos == null)
            {
                response.Message = "Ocurrió un error al obtener los traspasos pendientes de la orden de corte.";
                response.IsSuccess = false;
                return response;
            }

            // Json.NET writes a DataTable as an array with one object per row, keyed by column
            // name. The JSON therefore follows whatever columns the query returns.
            response.Result = JArray.FromObject(traspasos);
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Null is the failure; the request goes through unchanged.
        /// </summary>
        public ResponseModel<List<ResponseInventarioFisicoGet>> GetInventarioFisico(RequestInventarioFisicoGet requestInventarioFisicoGet)
        {
            ResponseModel<List<ResponseInventarioFisicoGet>> response = new ResponseModel<List<ResponseInventarioFisicoGet>>();
            List<ResponseInventarioFisicoGet> result = _repositoryInventario.GetInventarioFisico(requestInventarioFisicoGet);
            if (result == null)
            {
                response.Message = "Ocurrió un error al obtener los inventarios físicos.";
                response.IsSuccess = false;
                return response;
            }

            response.Result = result;
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Saves each counted line; stops at the first that fails.
        /// </summary>
        public ResponseModel<bool> AddInventarioFisicoDetalle(RequestInventarioFisicoDetalleAdd requestInventarioFisicoDetalleAdd)
        {
            ResponseModel<bool> response = new ResponseModel<bool>();
            // Each counted line is saved by its own call. An empty list returns true, and lines
            // saved before a failure remain saved.
            foreach (InventarioFisicoDetalle detalle in requestInventarioFisicoDetalleAdd.ListInventarioFisicoDetalle)
            {
                if (!_repositoryInventario.AddInventarioFisicoDetalle(detalle))
                {
                    response.Message = "Ocurrió un error al guardar el conteo del inventario físico.";
                    response.IsSuccess = false;
                    return response;
                }
            }

            response.Result = true;
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Nullable result: null is the failure, so a stock of 0 is still a success with Result 0.
        /// </summary>
        public ResponseModel<decimal> GetExistenciasPS(RequestGetExistenciasPSModel requestGetExistenciasPSModel)
        {
            ResponseModel<decimal> response = new ResponseModel<decimal>();
            decimal? existencia = _repositoryInventario.GetExistenciasPS(requestGetExistenciasPSModel);
            if (existencia == null)
            {
                response.Message = "Ocurrió un error al obtener la existencia del producto.";
                response.IsSuccess = false;
                return response;
            }

            response.Result = existencia.Value;
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Null is the only failure; an empty list of products succeeds.
        /// </summary>
        public ResponseModel<List<ResponseInventarioFisicoUniversoProductosGet>> GetInventarioFisicoUniversoProductos(long cveEmpresa, long cveInventarioFisico)
        {
            ResponseModel<List<ResponseInventarioFisicoUniversoProductosGet>> response = new ResponseModel<List<ResponseInventarioFisicoUniversoProductosGet>>();
            List<ResponseInventarioFisicoUniversoProductosGet> result = _repositoryInventario.GetInventarioFisicoUniversoProductos(cveEmpresa, cveInventarioFisico);
            if (result == null)
            {
                response.Message = "Ocurrió un error al obtener los productos del inventario físico.";
                response.IsSuccess = false;
                return response;
            }

            response.Result = result;
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// A bare list, as the interface declares it: null when the detail could not be read.
        /// </summary>
        public List<ResponseInv_MovimientosDetalleGet> GetMovimientosDetalle(int CveMovimiento, int CveEmpresa)
        {
            // Uses the two-argument request, whereas the repack routine passes two extra -1 values
            // to the four-argument one.
            return _repositoryInventario.GetMovimientosDetalle(new RequestInv_MovimientosDetalleGet(CveMovimiento, CveEmpresa));
        }

        /// <summary>
        /// A null answer is reported as not found, in the message given.
        /// </summary>
        public ResponseModel<MPorcentajeIVAProducto> GetPorcentajeIVAProducto(int CvePS, int CveSubProyecto)
        {
            ResponseModel<MPorcentajeIVAProducto> response = new ResponseModel<MPorcentajeIVAProducto>();
            MPorcentajeIVAProducto result = _repositoryInventario.GetPorcentajeIVAProducto(CvePS, CveSubProyecto);
            if (result == null)
            {
                response.Message = "No se encontró el porcentaje de IVA del producto.";
                response.IsSuccess = false;
                return response;
            }

            response.Result = result;
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// As above, null is reported as not found, and Result is not assigned.
        /// </summary>
        public ResponseModel<MProveedorSucursalHuerta> GetProveedorSucursalHuerta(int CveProveedor, int CveHuerta)
        {
            ResponseModel<MProveedorSucursalHuerta> response = new ResponseModel<MProveedorSucursalHuerta>();
            MProveedorSucursalHuerta result = _repositoryInventario.GetProveedorSucursalHuerta(CveProveedor, CveHuerta);
            if (result == null)
            {
                response.Message = "No se encontró la sucursal del proveedor para la huerta.";
                response.IsSuccess = false;
                return response;
            }

            response.Result = result;
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Null is the only failure; any list returned becomes Result.
        /// </summary>
        public ResponseModel<List<ResponseMovimientosTransitoriosGet>> GetMovimientosTransitorios(RequestGetMovimientosTransitorios requestGetMovimientosTransitorios)
        {
            ResponseModel<List<ResponseMovimientosTransitoriosGet>> response = new ResponseModel<List<ResponseMovimientosTransitoriosGet>>();
            List<ResponseMovimientosTransitoriosGet> result = _repositoryInventario.GetMovimientosTransitorios(requestGetMovimientosTransitorios);
            if (result == null)
            {
                response.Message = "Ocurrió un error al obtener los movimientos transitorios.";
                response.IsSuccess = false;
                return response;
            }

            response.Result = result;
            response.IsSuccess = true;
            return response;
        }
    }
}
