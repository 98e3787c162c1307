using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.FendaVex;
using System;
using System.Collections.Generic;
using System.Data;

namespace DalleTo.SIGAPI.Data.FendaVex
{
    public partial class FendaVexRepository : BaseDBConnection
    {
        /// <summary>
        /// Lists cut orders through PA_FendaVex_OrdendeCorteGet, one parameter per request field
        /// (-1 and 0 keys select all). An empty list is success; only an exception gives a null
        /// Result and IsSuccess false.
        /// </summary>
        public ResponseModel<List<OrdendeCorteGetResponse>> OrdendeCorteGet(OrdendeCorteGetRequest request)
        {
            ResponseModel<List<OrdendeCorteGetResponse>> response = new ResponseModel<List<OrdendeCorteGetResponse>>();

            try
            {
                DataCommand("PA_FendaVex_OrdendeCorteGet", CommandType.StoredProcedure);

                if (StartConnection())
                {
                    AddParameters(request);
                }

                response.Result = QueryToList<OrdendeCorteGetResponse>();
                response.IsSuccess = response.Result != null;
            }
            catch (Exception ex)
            {
                SaveError(ex);
                response.Result = null;
                response.IsSuccess = false;
            }

            CloseConnection();

            return response;
        }
    }
}
