/*
 * Runs the PA_PS_ProductosServiciosGet procedure with parameters taken from the request and maps
 * the rows it returns to ResponseProductosServicios objects.
 */
using DalleTo.SIGAPI.Helpers;
using DalleTo.SIGAPI.Models.ProductosServicios.Request;
using DalleTo.SIGAPI.Models.ProductosServicios.Response;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DalleTo.SIGAPI.Data.ProductosServicios
{
    public class ProductosServiciosRepository : BaseDBConnection
    {
        public ProductosServiciosRepository(string connectionString)
            : base(connectionString, ModuleError.Default)
        { }

        /// <summary>
        /// Returns null when StartConnection reports false or when an exception is caught and
        /// passed to SaveError. CloseConnection runs after either path, so a caught error reaches
        /// the caller only as null.
        /// </summary>
        public List<ResponseProductosServicios> GetPS(RequestProductosServicios request)
        {
            List<ResponseProductosServicios> result = null;
            try
            {
                DataCommand("PA_PS_ProductosServiciosGet", CommandType.StoredProcedure);
                AddParameters(request);
                if (StartConnection())
                {
                    result = QueryToList<ResponseProductosServicios>();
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
