/*
 * Writes and reads applied surveys through stored procedures on the repository's one connection.
 * Inserts return the new key from the first column of the first row, updates and removals return
 * whether the procedure reported affected rows, and reads map rows by column name onto response
 * lists. Each method prepares its command and parameters before opening, opens the connection only
 * for its own call and closes it after, logging any exception with the procedure name.
 */
using DalleTo.SIGAPI.Helpers;
using DalleTo.SIGAPI.Models.Encuestas.Request;
using DalleTo.SIGAPI.Models.Encuestas.Response;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DalleTo.SIGAPI.Data.Encuestas
{
    /// <summary>
    /// Applied surveys and their answers. The technical data of a CRM company are the detail rows
    /// of its applied survey. Failure gives 0, false or null, as EncuestaService tests.
    /// </summary>
    public class EncuestaRepository : BaseDBConnection
    {
        public EncuestaRepository(string connectionString) : base(connectionString, ModuleError.Default)
        {
        }

        public long AddEncuestaAplicada(RequestEncuestaAplicadaAdd request)
        {
            // QueryToIdentity converts through Convert.ToInt32, so this long never holds more than
            // Int32.MaxValue; a larger key throws, is logged by SaveError and leaves 0. A numeric
            // first cell, such as one from SCOPE_IDENTITY(), is converted as well.
            long cveEncuestaAplicada = 0;
            try
            {
                DataCommand("PA_Enc_EncuestaAplicadaAdd", CommandType.StoredProcedure);
                AddParameters(request);

                if (StartConnection())
                {
                    cveEncuestaAplicada = QueryToIdentity();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return cveEncuestaAplicada;
        }

        public bool AddEncuestaAplicadaDetalle(RequestEncuestaAplicadaDetalleAdd request)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Enc_EncuestaAplicadaDetalleAdd", CommandType.StoredProcedure);
                AddParameters(request);

                if (StartConnection())
                {
                    // ExecuteNonQuery returns the row count the procedure reports; if the
                    // procedure runs with SET NOCOUNT ON it returns -1, and the result is false
                    // even when the insert ran.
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

        public bool UpdateDatosTecnicosCRM(RequestDatosTecnicosCRMUpdate request)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Enc_EncuestaAplicadaDetalleUp", CommandType.StoredProcedure);
                // Every simple property of the request becomes an @-parameter of the same name, so
                // renaming a property renames the procedure argument it feeds.
                AddParameters(request);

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

        public bool RemoveEncuestaAplicada(RequestEncuestaAplicadaRemove request)
        {
            bool result = false;
            try
            {
                DataCommand("PA_Enc_EncuestaAplicadaRemove", CommandType.StoredProcedure);
                AddParameters(request);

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

        public List<ResponseEncuestasRespuestasGet> GetRespuestas(int cveEncuesta)
        {
            // Null here means the call failed or the connection did not open; a survey with no
            // answers gives an empty list instead.
            List<ResponseEncuestasRespuestasGet> respuestas = null;
            try
            {
                DataCommand("PA_Enc_EncuestasRespuestasGet", CommandType.StoredProcedure);

                DbQuery.Parameters.Add(new SqlParameter("@CveEncuesta", SqlDbType.Int) { Value = cveEncuesta });

                if (StartConnection())
                {
                    respuestas = QueryToList<ResponseEncuestasRespuestasGet>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return respuestas;
        }

        public List<ResponseDatosTecnicosEmpresaCRMGet> GetDatosTecnicosEmpresaCRM(RequestDatosTecnicosEmpresaCRMGet request)
        {
            List<ResponseDatosTecnicosEmpresaCRMGet> datosTecnicos = null;
            try
            {
                DataCommand("PA_Enc_EncuestaAplicadaDetalleGet", CommandType.StoredProcedure);
                AddParameters(request);

                if (StartConnection())
                {
                    // Each row becomes one ResponseDatosTecnicosEmpresaCRMGet; columns with no
                    // matching property are ignored, and a value of another type is converted with
                    // the invariant culture.
                    datosTecnicos = QueryToList<ResponseDatosTecnicosEmpresaCRMGet>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return datosTecnicos;
        }
    }
}
