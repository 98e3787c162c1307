/*
 * Wraps the inventory stored procedures, one method each, all sharing the repository's connection
 * and one shape: prepare the command, add parameters from a request model or from explicit
 * arguments, open the connection, run the procedure, log any exception and close. Lists come from
 * QueryToList, single records from QueryToObject, new keys from QueryToIdentity and updates from
 * the affected-row count, with a DataTable and a nullable decimal as the other returns.
 * GetSincronizaCatalogosInventarios runs several procedures on one opening. Because the command
 * lives in the shared DbQuery field, two calls on one instance at the same time would overwrite
 * each other's command and close each other's connection.
 */
using DalleTo.SIGAPI.Models.FendaVex;
using DalleTo.SIGAPI.Models.Inventarios.Request;
using DalleTo.SIGAPI.Models.Inventarios.Response;
using DalleTo.SIGAPI.Models.OC.Response;
using DalleTo.SIGAPI.Models.OrdendeProduccion.Response;
using DalleTo.SIGAPI.Models.Planeacion.Response;
using DalleTo.SIGAPI.Models.ProductosServicios.Response;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DalleTo.SIGAPI.Data.Inventarios
{
    /// <summary>
    /// Warehouse procedures. Each method returns null (or false) when the connection cannot be
    /// opened or the procedure fails; request models go as one parameter per property.
    /// </summary>
    public class InventarioRepository : BaseDBConnection
    {
        /// <summary>
        /// Each repository instance builds its own SqlConnection from this string, and its errors
        /// are logged under ModuleError.Default.
        /// </summary>
        public InventarioRepository(string connectionString) : base(connectionString, Helpers.ModuleError.Default)
        {
        }

        public List<ResponseExistenciasPSXMLGet> GetExistenciasPSXML(RequestExistenciasPSXMLGet request)
        {
            // Null is the failure value; a query that returns no rows gives an empty list, so
            // callers can tell the two apart.
            List<ResponseExistenciasPSXMLGet> result = null;
            try
            {
                // Parameters are built before the connection opens, since adding them needs no
                // open connection; a failure to open is then caught and logged like any other
                // error.
                DataCommand("PA_Inv_ExistenciasPSXMLGet", CommandType.StoredProcedure);
                AddParameters(request);
                if (StartConnection())
                {
                    result = QueryToList<ResponseExistenciasPSXMLGet>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            // Closing after the try/catch means it runs whether the call succeeded or an exception
            // was logged; CloseConnection checks the state, so a connection that never opened is
            // left as it is.
            CloseConnection();
            return result;
        }

        public ResponseInventarioADD AddMovimiento(RequestInventarioADD request)
        {
            // QueryToObject maps only the first row; any further rows are ignored, and a procedure
            // that returns none leaves this null, the same value as a failure.
            ResponseInventarioADD result = null;
            try
            {
                DataCommand("PA_Inv_MovimientosAdd", CommandType.StoredProcedure);
                AddParameters(request);
                if (StartConnection())
                {
                    result = QueryToObject<ResponseInventarioADD>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public ResponseMovimientoDetalleAdd AddMovimientoDetalle(RequestMovimientoDetalleAdd request)
        {
            ResponseMovimientoDetalleAdd result = null;
            try
            {
                DataCommand("PA_Inv_MovimientosDetalleAdd", CommandType.StoredProcedure);
                AddParameters(request);
                if (StartConnection())
                {
                    // The detail response is the first returned row, matched to properties by
                    // column name ignoring case, with NULL columns left at their defaults.
                    result = QueryToObject<ResponseMovimientoDetalleAdd>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public List<ResponseInv_MovimientosDetalleGet> GetMovimientosDetalle(RequestInv_MovimientosDetalleGet request)
        {
            List<ResponseInv_MovimientosDetalleGet> result = null;
            try
            {
                DataCommand("PA_Inv_MovimientosDetalleGet", CommandType.StoredProcedure);
                // A null property of the request, or a DateTime left at DateTime.MinValue, is sent
                // as NULL, so the procedure sees NULL for every field the caller leaves unset.
                AddParameters(request);
                if (StartConnection())
                {
                    result = QueryToList<ResponseInv_MovimientosDetalleGet>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public ResponseEstatusVentaPorSurtirGet GetEstatusVentaPorSurtir(long cveVenta)
        {
            ResponseEstatusVentaPorSurtirGet result = null;
            try
            {
                // The status is read through the sales Get procedure; only columns whose names
                // match properties of ResponseEstatusVentaPorSurtirGet are kept, and only the
                // first row is read.
                DataCommand("PA_Ven_VentasGet", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@CveVenta", SqlDbType.BigInt) { Value = cveVenta });
                if (StartConnection())
                {
                    result = QueryToObject<ResponseEstatusVentaPorSurtirGet>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public List<ResponseEntregaAlmacenGet> GetEntregaAlmacen(long cveVenta, bool aplicaSurtidoAlmacen, long cveAlmacen, long cveEmpresa)
        {
            List<ResponseEntregaAlmacenGet> result = null;
            try
            {
                DataCommand("PA_Inv_EntregaAlmacenGet", CommandType.StoredProcedure);
                // SQL Server binds stored procedure parameters by name, so the order of these four
                // lines does not matter but each name must match the procedure's exactly.
                DbQuery.Parameters.Add(new SqlParameter("@CveVenta", SqlDbType.BigInt) { Value = cveVenta });
                DbQuery.Parameters.Add(new SqlParameter("@AplicaSurtidoAlmacen", SqlDbType.Bit) { Value = aplicaSurtidoAlmacen });
                DbQuery.Parameters.Add(new SqlParameter("@CveAlmacen", SqlDbType.BigInt) { Value = cveAlmacen });
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.BigInt) { Value = cveEmpresa });
                if (StartConnection())
                {
                    result = QueryToList<ResponseEntregaAlmacenGet>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public List<ResponseInv_MovGet> GetInv_Mov(long cveVenta, long cveEmpresa)
        {
            List<ResponseInv_MovGet> result = null;
            try
            {
                DataCommand("PA_Inv_MovGet", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@CveVenta", SqlDbType.BigInt) { Value = cveVenta });
                // Both keys go as BigInt, matching the long arguments, so no value is narrowed on
                // the way.
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.BigInt) { Value = cveEmpresa });
                if (StartConnection())
                {
                    result = QueryToList<ResponseInv_MovGet>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public List<ResponseExistenciasProducto> GetExistenciasProducto(RequestExistenciasProducto request)
        {
            List<ResponseExistenciasProducto> result = null;
            try
            {
                DataCommand("PA_Inv_ExistenciasProductoGet", CommandType.StoredProcedure);
                AddParameters(request);
                if (StartConnection())
                {
                    // ResponseExistenciasProducto is also filled by
                    // GetSincronizaCatalogosInventarios and GetExistenciasPS; since unmatched
                    // columns are skipped without error, renaming one of its properties silently
                    // stops that property being filled in all three.
                    result = QueryToList<ResponseExistenciasProducto>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public List<ResponseAlmacenesGet> GetAlmacenes(RequestAlmacenesGet request)
        {
            List<ResponseAlmacenesGet> result = null;
            try
            {
                DataCommand("PA_Inv_AlmacenesGet", CommandType.StoredProcedure);
                // Unlike the sync method, which sends only @CveEmpresa to the same procedure, this
                // sends every simple property of the request, so the procedure must accept each of
                // those names.
                AddParameters(request);
                if (StartConnection())
                {
                    result = QueryToList<ResponseAlmacenesGet>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public List<ResponseMovimientosDetalleVirtualGet> GetMovimientosDetalleVirtual(RequestMovimientosDetalleVirtualGet request)
        {
            List<ResponseMovimientosDetalleVirtualGet> result = null;
            try
            {
                DataCommand("PA_Inv_MovimientosDetalleVirtualGet", CommandType.StoredProcedure);
                AddParameters(request);
                if (StartConnection())
                {
                    result = QueryToList<ResponseMovimientosDetalleVirtualGet>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public List<ResponseVentasAlmacenApartadosGet> VentasAlmacenApartadosGet(long cveVenta)
        {
            List<ResponseVentasAlmacenApartadosGet> result = null;
            try
            {
                DataCommand("PA_Inv_VentasAlmacenApartadosGet", CommandType.StoredProcedure);
                // The sale key is the only filter; every row the procedure returns for it is
                // mapped, with NULL columns left at the property defaults.
                DbQuery.Parameters.Add(new SqlParameter("@CveVenta", SqlDbType.BigInt) { Value = cveVenta });
                if (StartConnection())
                {
                    result = QueryToList<ResponseVentasAlmacenApartadosGet>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public List<ResponseDevolucionRemisionesFacturadasGet> GetDevolucionRemisionesFacturadas(long cveVenta)
        {
            List<ResponseDevolucionRemisionesFacturadasGet> result = null;
            try
            {
                DataCommand("PA_Inv_DevolucionRemisionesFacturadasGet", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@CveVenta", SqlDbType.BigInt) { Value = cveVenta });
                if (StartConnection())
                {
                    // An empty list means the procedure returned no rows for this sale, which is
                    // not treated as an error.
                    result = QueryToList<ResponseDevolucionRemisionesFacturadasGet>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public bool ActualizarEsDevolucionVenta(long cveRem, int esVentaDevolucion)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Ven_VentasUp", CommandType.StoredProcedure);
                // The cveRem argument is sent under the name @CveVenta; only these two parameters
                // go, so any other parameter PA_Ven_VentasUp declares must have a default.
                DbQuery.Parameters.Add(new SqlParameter("@CveVenta", SqlDbType.BigInt) { Value = cveRem });
                DbQuery.Parameters.Add(new SqlParameter("@EsVentaDevolucion", SqlDbType.Int) { Value = esVentaDevolucion });
                if (StartConnection())
                {
                    // True only when the procedure reports at least one affected row; a count of
                    // 0, or -1 when row counting is off, gives false.
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public List<ResponseGetCamiones> GetCamiones(RequestGetCamiones request)
        {
            List<ResponseGetCamiones> result = null;
            try
            {
                DataCommand("PA_Inv_CamionesGet", CommandType.StoredProcedure);
                AddParameters(request);
                if (StartConnection())
                {
                    result = QueryToList<ResponseGetCamiones>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public List<ResponseRepAlmacen> GetRepAlmacenes(RequestRepAlmacen request)
        {
            List<ResponseRepAlmacen> result = null;
            try
            {
                // Per AddParameters' type table, an enum property of the request is sent as its
                // Int value and a double or float as Decimal.
                DataCommand("PA_Inv_RepAlmacenesGet", CommandType.StoredProcedure);
                AddParameters(request);
                if (StartConnection())
                {
                    result = QueryToList<ResponseRepAlmacen>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public bool AddSurtidoAlmacen(SurtidoAlmacen surtidoAlmacen)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Inv_SurtidoAlmacenDetalleAdd", CommandType.StoredProcedure);
                // The model itself supplies the parameters: each public property of a simple type
                // becomes @Name, enums as Int.
                AddParameters(surtidoAlmacen);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public List<ResponseSurtidoAlmacenGet> GetSurtidoAlmacen(RequestSurtidoAlmacenGet request)
        {
            List<ResponseSurtidoAlmacenGet> result = null;
            try
            {
                DataCommand("PA_Inv_SurtidoAlmacenGet", CommandType.StoredProcedure);
                AddParameters(request);
                if (StartConnection())
                {
                    result = QueryToList<ResponseSurtidoAlmacenGet>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public bool RemoveSurtidoAlmacen(long cveSurtidoAlmacen)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Inv_SurtidoAlmacenDetalleRemove", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@CveSurtidoAlmacen", SqlDbType.BigInt) { Value = cveSurtidoAlmacen });
                if (StartConnection())
                {
                    // False both when nothing was removed and when the removal failed and was
                    // logged; the return value cannot tell the two apart.
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public List<ResponseVentasPendientesAlmacenGet> GetVentasPendientesAlmacen(RequestVentasPendientesAlmacenGet request)
        {
            List<ResponseVentasPendientesAlmacenGet> result = null;
            try
            {
                DataCommand("PA_Inv_VentasPendientesAlmacenGet", CommandType.StoredProcedure);
                // Bool properties go as Bit and long ones as BigInt; properties of any other type,
                // such as lists or nested objects, are left out without warning.
                AddParameters(request);
                if (StartConnection())
                {
                    result = QueryToList<ResponseVentasPendientesAlmacenGet>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// The catalogs a mobile device keeps, one procedure each on the one connection: the
        /// company's warehouses, sections, products and stock, and the user's physical counts,
        /// projects and sub-projects. Null when any of them fails.
        /// </summary>
        public ResponseSincronizaCatalogosInventarios GetSincronizaCatalogosInventarios(long cveUsuario, long cveEmpresa)
        {
            ResponseSincronizaCatalogosInventarios result = null;
            try
            {
                // The connection is opened once, before any command, and stays open across all
                // seven procedures; each DataCommand then binds a new command to the already open
                // connection.
                if (StartConnection())
                {
                    // The catalogs are gathered in a local object and handed to result only after
                    // the last query, so a failure part way returns null rather than a partly
                    // filled set, and the lists already read are discarded.
                    ResponseSincronizaCatalogosInventarios catalogos = new ResponseSincronizaCatalogosInventarios();
                    DataCommand("PA_Inv_AlmacenesGet", CommandType.StoredProcedure);
                    DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.BigInt) { Value = cveEmpresa });
                    // QueryToList disposes its reader before returning, which frees the connection
                    // for the next command; two readers open at once on one connection would need
                    // MARS.
                    catalogos.ListAlmacen = QueryToList<ResponseAlmacenesGet>();
                    DataCommand("PA_Inv_SeccionesAlmacenesGet", CommandType.StoredProcedure);
                    // Each DataCommand creates a fresh command with an empty parameter set, so
                    // @CveEmpresa has to be added again for every procedure.
                    DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.BigInt) { Value = cveEmpresa });
                    catalogos.ListSeccionAlmacen = QueryToList<ResponseSeccionesAlmacenesGet>();
                    DataCommand("PA_PS_ProductosServiciosGet", CommandType.StoredProcedure);
                    DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.BigInt) { Value = cveEmpresa });
                    catalogos.ListProductoServicio = QueryToList<ResponseProductosServicios>();
                    DataCommand("PA_Inv_ExistenciasProductoGet", CommandType.StoredProcedure);
                    DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.BigInt) { Value = cveEmpresa });
                    catalogos.ListExistencias = QueryToList<ResponseExistenciasProducto>();
                    DataCommand("PA_Inv_InventarioFisicoGet", CommandType.StoredProcedure);
                    DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.BigInt) { Value = cveUsuario });
                    DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.BigInt) { Value = cveEmpresa });
                    catalogos.ListInventarioFisico = QueryToList<ResponseInventarioFisicoGet>();
                    DataCommand("PA_Pla_ProyectosUsuarioGet", CommandType.StoredProcedure);
                    DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.BigInt) { Value = cveUsuario });
                    DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.BigInt) { Value = cveEmpresa });
                    catalogos.ListProyectoUsuario = QueryToList<ResponseSubProyectoUsuario>();
                    DataCommand("PA_Pla_SubProyectosUsuarioGet", CommandType.StoredProcedure);
                    DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.BigInt) { Value = cveUsuario });
                    DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.BigInt) { Value = cveEmpresa });
                    catalogos.ListSubProyectoUsuario = QueryToList<ResponseSubProyectoUsuario>();
                    result = catalogos;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public List<ResponseSurtidoAlmacenDetalleGet> GetSurtidoAlmacenDetalle(long cveVenta)
        {
            List<ResponseSurtidoAlmacenDetalleGet> result = null;
            try
            {
                DataCommand("PA_Inv_SurtidoAlmacenDetalleGet", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@CveVenta", SqlDbType.BigInt) { Value = cveVenta });
                if (StartConnection())
                {
                    // Rows keep the order in which the procedure returns them; QueryToList adds no
                    // sorting.
                    result = QueryToList<ResponseSurtidoAlmacenDetalleGet>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// The key of the finished-goods movement; 0 when it could not be generated.
        /// </summary>
        public int GenerarMovimientoProductoTerminado(int cveOrdendeCorte, int cveDestino, int cveAlmacen, int cveAlmacenDestino, int cveUsuario, int cveEmpresa)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Inv_MovimientoProductoTerminadoAdd", CommandType.StoredProcedure);
                // All six keys go as Int and are bound by name, so adding or renaming one needs
                // the same change in PA_Inv_MovimientoProductoTerminadoAdd.
                DbQuery.Parameters.Add(new SqlParameter("@CveOrdendeCorte", SqlDbType.Int) { Value = cveOrdendeCorte });
                DbQuery.Parameters.Add(new SqlParameter("@CveDestino", SqlDbType.Int) { Value = cveDestino });
                DbQuery.Parameters.Add(new SqlParameter("@CveAlmacen", SqlDbType.Int) { Value = cveAlmacen });
                DbQuery.Parameters.Add(new SqlParameter("@CveAlmacenDestino", SqlDbType.Int) { Value = cveAlmacenDestino });
                DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int) { Value = cveUsuario });
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = cveEmpresa });
                // StartConnection returns false only if Open completes without leaving the
                // connection open; then result stays 0 and nothing is logged.
                if (StartConnection())
                {
                    // The key is read from the first column of the first row; a procedure that
                    // returns no row, or a NULL there, gives 0, the same value as a failure.
                    result = QueryToIdentity();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Transfer of one cut order of a freight load from its origin warehouse to the one in transit.
        /// </summary>
        public MFoliosTraspasoGenerados AddTraspasoOrdenCorte(OrdenesdeCorteEmpaqueDetalle ordenCorte, int cveEmpaqueEmpaque, int cveAlmacenOrigen, int cveAlmacenTransitorio, int cveUsuario, int cveEmpresa)
        {
            // Null both on failure and when the procedure returns no row, so this value alone
            // cannot tell a refused transfer from an error.
            MFoliosTraspasoGenerados result = null;
            try
            {
                DataCommand("PA_Inv_TraspasoOrdenCorteAdd", CommandType.StoredProcedure);
                // A null ordenCorte throws here, inside the try, so it is logged and the method
                // returns null.
                DbQuery.Parameters.Add(new SqlParameter("@CveOrdendeCorte", SqlDbType.Int) { Value = ordenCorte.cveOrdendeCorte });
                // A null order number is sent as an empty string rather than NULL, unlike the
                // strings AddParameters sends, which go as NULL.
                DbQuery.Parameters.Add(new SqlParameter("@NoOrden", SqlDbType.VarChar) { Value = ordenCorte.noOrden ?? "" });
                DbQuery.Parameters.Add(new SqlParameter("@CveUnidadMedida", SqlDbType.Int) { Value = ordenCorte.cveUnidadMedida });
                DbQuery.Parameters.Add(new SqlParameter("@CveProductoServicio", SqlDbType.Int) { Value = ordenCorte.cveProductoServicioRelacionado });
                // PesoKg goes as Decimal with no precision or scale set on the parameter, so
                // SqlClient takes them from the value being sent.
                DbQuery.Parameters.Add(new SqlParameter("@PesoKg", SqlDbType.Decimal) { Value = ordenCorte.PesoKg });
                DbQuery.Parameters.Add(new SqlParameter("@EsProductoTerminado", SqlDbType.Int) { Value = ordenCorte.esProductoTerminado });
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpaqueEmpaque", SqlDbType.Int) { Value = cveEmpaqueEmpaque });
                DbQuery.Parameters.Add(new SqlParameter("@CveAlmacenOrigen", SqlDbType.Int) { Value = cveAlmacenOrigen });
                DbQuery.Parameters.Add(new SqlParameter("@CveAlmacenTransitorio", SqlDbType.Int) { Value = cveAlmacenTransitorio });
                DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int) { Value = cveUsuario });
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = cveEmpresa });
                if (StartConnection())
                {
                    // Columns are matched to MFoliosTraspasoGenerados by name ignoring case; a
                    // value of another type is converted with the invariant culture, and an enum
                    // property is filled from its integer.
                    result = QueryToObject<MFoliosTraspasoGenerados>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public bool CancelarTraspasoOrdenCorte(int cveMovimiento, int cveEmpaqueEmpaque, int cveAlmacenTransitorio, int cveUsuario, int cveEmpresa)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Inv_TraspasoOrdenCorteRemove", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@CveMovimiento", SqlDbType.Int) { Value = cveMovimiento });
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpaqueEmpaque", SqlDbType.Int) { Value = cveEmpaqueEmpaque });
                DbQuery.Parameters.Add(new SqlParameter("@CveAlmacenTransitorio", SqlDbType.Int) { Value = cveAlmacenTransitorio });
                DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int) { Value = cveUsuario });
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = cveEmpresa });
                if (StartConnection())
                {
                    // True only when the procedure reports affected rows; a cancellation that
                    // changes nothing returns false, like a failure does.
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Receives one transfer in its destination warehouse; the key of the entry, 0 on failure.
        /// </summary>
        public int RecibirTraspasoOrdenCorte(MTraspaso traspaso, int cveOrdendeCorte, int cveProveedor, int cveUsuario, int cveEmpresa)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Inv_RecepcionTraspasoOrdenCorteAdd", CommandType.StoredProcedure);
                // The model's simple properties go first and the explicit keys after; no property
                // of MTraspaso may share a name with CveOrdendeCorte, CveProveedor, CveUsuario or
                // CveEmpresa, or the command would carry that parameter twice.
                AddParameters(traspaso);
                DbQuery.Parameters.Add(new SqlParameter("@CveOrdendeCorte", SqlDbType.Int) { Value = cveOrdendeCorte });
                DbQuery.Parameters.Add(new SqlParameter("@CveProveedor", SqlDbType.Int) { Value = cveProveedor });
                DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int) { Value = cveUsuario });
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = cveEmpresa });
                if (StartConnection())
                {
                    // The first cell of the first row is taken as the entry's key through
                    // Convert.ToInt32; 0 covers failure, no row and NULL alike.
                    result = QueryToIdentity();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Entry of one received freight line, through a purchase order of the cut order's supplier.
        /// </summary>
        public ResponseOrdenesCompraAdd AddEntradaAlmacenFleteEmpaque(MEntrada entrada, OrdendeProcesoRecepcionEntradaRequest request)
        {
            ResponseOrdenesCompraAdd result = null;
            try
            {
                DataCommand("PA_Inv_EntradaAlmacenFleteEmpaqueAdd", CommandType.StoredProcedure);
                // MEntrada supplies its simple properties and request supplies the rest, so a null
                // entrada or a null request throws inside the try and ends in a logged null
                // result.
                AddParameters(entrada);
                DbQuery.Parameters.Add(new SqlParameter("@CveOrdendeCorte", SqlDbType.Int) { Value = request.cveOrdendeCorte });
                // As in AddTraspasoOrdenCorte, a null order number goes as an empty string.
                DbQuery.Parameters.Add(new SqlParameter("@NoOrden", SqlDbType.VarChar) { Value = request.noOrden ?? "" });
                DbQuery.Parameters.Add(new SqlParameter("@CveProveedor", SqlDbType.Int) { Value = request.cveProveedor });
                DbQuery.Parameters.Add(new SqlParameter("@PrecioPactadoKg", SqlDbType.Decimal) { Value = request.precioPactadoKg });
                DbQuery.Parameters.Add(new SqlParameter("@ActualizarPrecioPactadoKg", SqlDbType.Bit) { Value = request.actualizarPrecioPactadoKg });
                DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int) { Value = request.cveUsuario });
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = request.cveEmpresa });
                if (StartConnection())
                {
                    // The response is the first returned row; later rows are dropped.
                    result = QueryToObject<ResponseOrdenesCompraAdd>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// The rows as the procedure gives them (columns vary), in a DataTable.
        /// </summary>
        public DataTable GetOrdenesdeCorteTraspasosPendientes(int cveOrdendeCorte, int cveUsuario, int cveEmpresa, bool soloPendientes, int cveDestinoFlete)
        {
            DataTable result = null;
            try
            {
                DataCommand("PA_Inv_TraspasoOrdenCorteGet", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@CveOrdendeCorte", SqlDbType.Int) { Value = cveOrdendeCorte });
                DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int) { Value = cveUsuario });
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = cveEmpresa });
                DbQuery.Parameters.Add(new SqlParameter("@SoloPendientes", SqlDbType.Bit) { Value = soloPendientes });
                DbQuery.Parameters.Add(new SqlParameter("@CveDestinoFlete", SqlDbType.Int) { Value = cveDestinoFlete });
                if (StartConnection())
                {
                    // The table is assigned before the reader runs, so an error from ExecuteReader
                    // or Load returns this empty or partly loaded table, not null; null results
                    // only when the command cannot be prepared or the connection fails to open.
                    result = new DataTable();
                    using (SqlDataReader reader = DbQuery.ExecuteReader())
                    {
                        // Load fills the table from the reader's current result set, taking column
                        // names and types from it, so the table's shape follows whatever the
                        // procedure returns.
                        result.Load(reader);
                    }
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public List<ResponseInventarioFisicoGet> GetInventarioFisico(RequestInventarioFisicoGet request)
        {
            List<ResponseInventarioFisicoGet> result = null;
            try
            {
                DataCommand("PA_Inv_InventarioFisicoGet", CommandType.StoredProcedure);
                AddParameters(request);
                if (StartConnection())
                {
                    result = QueryToList<ResponseInventarioFisicoGet>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public bool AddInventarioFisicoDetalle(InventarioFisicoDetalle detalle)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Inv_InventarioFisicoDetalleAdd", CommandType.StoredProcedure);
                AddParameters(detalle);
                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            // Each call opens and closes the connection for one detail row; with SqlClient's
            // connection pooling, closing returns the connection to the pool rather than ending
            // it.
            CloseConnection();
            return result;
        }

        /// <summary>
        /// The stock of one product; 0 when the procedure gives no row, null when it fails.
        /// </summary>
        public decimal? GetExistenciasPS(RequestGetExistenciasPSModel request)
        {
            decimal? result = null;
            try
            {
                DataCommand("PA_Inv_ExistenciasPSGet", CommandType.StoredProcedure);
                AddParameters(request);
                if (StartConnection())
                {
                    ResponseExistenciasProducto existencia = QueryToObject<ResponseExistenciasProducto>();
                    // Three outcomes: a row gives its Existencia, no row gives 0, and an exception
                    // or an unopened connection leaves null. Example: if the procedure returns no
                    // row for the request, callers get 0, while a timeout gives null.
                    result = existencia != null ? existencia.Existencia : 0;
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public List<ResponseInventarioFisicoUniversoProductosGet> GetInventarioFisicoUniversoProductos(long cveEmpresa, long cveInventarioFisico)
        {
            List<ResponseInventarioFisicoUniversoProductosGet> result = null;
            try
            {
                DataCommand("PA_Inv_InventarioFisicoUniversoProductosGet", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.BigInt) { Value = cveEmpresa });
                DbQuery.Parameters.Add(new SqlParameter("@CveInventarioFisico", SqlDbType.BigInt) { Value = cveInventarioFisico });
                if (StartConnection())
                {
                    // Both keys go as BigInt; null on failure, and an empty list when the
                    // procedure returns no rows.
                    result = QueryToList<ResponseInventarioFisicoUniversoProductosGet>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public MPorcentajeIVAProducto GetPorcentajeIVAProducto(int cvePS, int cveSubProyecto)
        {
            MPorcentajeIVAProducto result = null;
            try
            {
                DataCommand("PA_Inv_PorcentajeIVAProductoGet", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@CvePS", SqlDbType.Int) { Value = cvePS });
                DbQuery.Parameters.Add(new SqlParameter("@CveSubProyecto", SqlDbType.Int) { Value = cveSubProyecto });
                if (StartConnection())
                {
                    // Only the first row is read; null covers both a failure and no row for these
                    // two keys.
                    result = QueryToObject<MPorcentajeIVAProducto>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public MProveedorSucursalHuerta GetProveedorSucursalHuerta(int cveProveedor, int cveHuerta)
        {
            MProveedorSucursalHuerta result = null;
            try
            {
                DataCommand("PA_Inv_ProveedorSucursalHuertaGet", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@CveProveedor", SqlDbType.Int) { Value = cveProveedor });
                DbQuery.Parameters.Add(new SqlParameter("@CveHuerta", SqlDbType.Int) { Value = cveHuerta });
                if (StartConnection())
                {
                    // As with the IVA lookup, null comes back both on failure and when no row
                    // matches the two keys.
                    result = QueryToObject<MProveedorSucursalHuerta>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// The key of the advance-sale movement; 0 when it could not be generated.
        /// </summary>
        public int GenerarMovimientoVentaAnticipadaProductoTerminado(int cveOrdendeCorte, int cveDestino, decimal pesoBascula, int cveTipoPS, int cveUsuario, int cveEmpresa)
        {
            int result = 0;
            try
            {
                DataCommand("PA_Inv_MovimientoVentaAnticipadaProductoTerminadoAdd", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@CveOrdendeCorte", SqlDbType.Int) { Value = cveOrdendeCorte });
                DbQuery.Parameters.Add(new SqlParameter("@CveDestino", SqlDbType.Int) { Value = cveDestino });
                // pesoBascula goes as Decimal with precision and scale taken from the value, like
                // PesoKg in AddTraspasoOrdenCorte.
                DbQuery.Parameters.Add(new SqlParameter("@PesoBascula", SqlDbType.Decimal) { Value = pesoBascula });
                DbQuery.Parameters.Add(new SqlParameter("@CveTipoPS", SqlDbType.Int) { Value = cveTipoPS });
                DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int) { Value = cveUsuario });
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = cveEmpresa });
                if (StartConnection())
                {
                    // 0 when no key could be read: an error, no row, a NULL first cell, or a key
                    // outside the int range, which Convert.ToInt32 rejects with an exception that
                    // is then logged.
                    result = QueryToIdentity();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public List<ResponseMovimientosTransitoriosGet> GetMovimientosTransitorios(RequestGetMovimientosTransitorios request)
        {
            List<ResponseMovimientosTransitoriosGet> result = null;
            try
            {
                DataCommand("PA_Inv_MovimientosTransitoriosGet", CommandType.StoredProcedure);
                AddParameters(request);
                if (StartConnection())
                {
                    // Rows are mapped by column name ignoring case; a column whose value cannot be
                    // converted to its property's type throws from Convert.ChangeType, so the
                    // whole list is lost and null is returned.
                    result = QueryToList<ResponseMovimientosTransitoriosGet>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }
    }
}
