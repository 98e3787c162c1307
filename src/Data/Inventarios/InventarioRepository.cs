using DalleTo.SIGAPI.Models.Inventarios.Request;
using DalleTo.SIGAPI.Models.Inventarios.Response;
using DalleTo.SIGAPI.Models.OrdendeProduccion.Response;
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
        public InventarioRepository(string connectionString) : base(connectionString, Helpers.ModuleError.Default)
        {
        }

        public List<ResponseExistenciasPSXMLGet> GetExistenciasPSXML(RequestExistenciasPSXMLGet request)
        {
            List<ResponseExistenciasPSXMLGet> result = null;
            try
            {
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
            CloseConnection();
            return result;
        }

        public ResponseInventarioADD AddMovimiento(RequestInventarioADD request)
        {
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
                DbQuery.Parameters.Add(new SqlParameter("@CveVenta", SqlDbType.BigInt) { Value = cveRem });
                DbQuery.Parameters.Add(new SqlParameter("@EsVentaDevolucion", SqlDbType.Int) { Value = esVentaDevolucion });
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
    }
}
