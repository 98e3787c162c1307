/*
 * Reads agenda log events, adds new ones and lists agenda types through stored procedures. Each
 * method runs the same sequence on state inherited from BaseDBConnection. DataCommand names the
 * procedure, AddParameters fills it from the request where there is one, StartConnection opens the
 * connection, a Query call reads the result, and CloseConnection runs afterwards. The result
 * variable is set before the try, so it comes back unchanged when StartConnection returns false or
 * any step throws.
 */
using DalleTo.SIGAPI.Helpers;
using DalleTo.SIGAPI.Models.OI.Request;
using DalleTo.SIGAPI.Models.OI.Response;
using System;
using System.Collections.Generic;
using System.Data;

namespace DalleTo.SIGAPI.Data.OI
{
    /// <summary>
    /// Agenda and log events (OIService, InventarioService). Failure gives null, or 0 for the new
    /// event's key.
    /// </summary>
    public class OIRepository : BaseDBConnection
    {
        public OIRepository(string connectionString) : base(connectionString, ModuleError.Default)
        {
        }

        public List<ResponseGetAgendaBitacora> GetAgendaBitacora(RequestGetAgendaBitacora request)
        {
            List<ResponseGetAgendaBitacora> eventos = null;
            try
            {
                DataCommand("PA_OI_AgendaBitacoraGet", CommandType.StoredProcedure);
                AddParameters(request);

                if (StartConnection())
                {
                    eventos = QueryToList<ResponseGetAgendaBitacora>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            // CloseConnection sits after the catch, so it runs both when the query succeeds and
            // after an exception has been passed to SaveError.
            CloseConnection();
            return eventos;
        }

        public long AddEventoBitacora(RequestAddEventoBitacora request)
        {
            long cveEvento = 0;
            try
            {
                DataCommand("PA_OI_AgendaBitacoraAdd", CommandType.StoredProcedure);
                AddParameters(request);

                if (StartConnection())
                {
                    // Only this call can change cveEvento; if StartConnection returns false or
                    // QueryToIdentity throws, the initial 0 is what the caller gets.
                    cveEvento = QueryToIdentity();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return cveEvento;
        }

        public List<ResponseGetAgendaTipo> GetAgendaTipo()
        {
            List<ResponseGetAgendaTipo> tipos = null;
            try
            {
                DataCommand("PA_OI_AgendaTipoGet", CommandType.StoredProcedure);

                if (StartConnection())
                {
                    tipos = QueryToList<ResponseGetAgendaTipo>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return tipos;
        }
    }
}
