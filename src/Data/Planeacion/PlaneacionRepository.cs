/*
 * Lists the subprojects for a user by sending the request to PA_Pla_SubProyectosUsuarioGet and
 * mapping the rows to ResponseSubProyectoUsuario, opening and closing the connection within the
 * one call.
 */
using DalleTo.SIGAPI.Helpers;
using DalleTo.SIGAPI.Models.Planeacion.Request;
using DalleTo.SIGAPI.Models.Planeacion.Response;
using System;
using System.Collections.Generic;
using System.Data;

namespace DalleTo.SIGAPI.Data.Planeacion
{
    public class PlaneacionRepository : BaseDBConnection
    {
        public PlaneacionRepository(string connectionString)
            : base(connectionString, ModuleError.Default)
        { }

        /// <summary>
        /// Subproyectos (sucursales) a los que tiene acceso el usuario. Null si falla.
        /// </summary>
        public List<ResponseSubProyectoUsuario> GetSubProyectos(RequestSubProyectoUsuario request)
        {
            List<ResponseSubProyectoUsuario> subProyectos = null;
            try
            {
                DataCommand("PA_Pla_SubProyectosUsuarioGet", CommandType.StoredProcedure);
                AddParameters(request);
                if (StartConnection())
                {
                    subProyectos = QueryToList<ResponseSubProyectoUsuario>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            // Placed after the catch, so the connection is closed whether the read succeeded or an
            // exception went to SaveError, in which case subProyectos is still null.
            CloseConnection();
            return subProyectos;
        }
    }
}
