using DalleTo.SIGAPI.Models.OI.Request;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DalleTo.SIGAPI.Data.OI
{
    public class OIRepository : BaseDBConnection
    {
        public OIRepository(string connectionString) : base(connectionString, Helpers.ModuleError.Default)
        {
        }

        /// <summary>
        /// The new event's key; 0 when it could not be saved.
        /// </summary>
        public long AddEventoBitacora(RequestAddEventoBitacora request)
        {
            long result = 0;
            try
            {
                DataCommand("PA_OI_EventoBitacoraAdd", CommandType.StoredProcedure);
                AddParameters(request);
                if (StartConnection())
                {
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
    }
}
