/*
 * Gives the RH module one method per stored-procedure call, plus batch methods that run a
 * procedure once for each item of a list on a single opened connection. Each call follows the same
 * order: DataCommand names the procedure, parameters come from the request through AddParameters
 * or as explicit SqlParameters, StartConnection opens the connection, the read or execute runs
 * only if that returned true, and CloseConnection follows the try/catch. An exception raised in
 * the try goes to SaveError, and the caller receives the default result instead. Three writes pack
 * detail lists into XML parameters built with LINQ to XML.
 */
using DalleTo.SIGAPI.Helpers;
using DalleTo.SIGAPI.Models.RH.Request;
using DalleTo.SIGAPI.Models.RH.Response;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Linq;
using SetFiscalicacionvalidosmodelRequest = DalleTo.SIGAPI.Models.Agropecuaria.Request.SetFiscalicacionvalidosmodelRequest;

namespace DalleTo.SIGAPI.Data.RH
{
    /// <summary>
    /// RH procedures, PA_RH_<Entity><Verb>. Failure gives null, 0 or false, as RHService tests.
    /// Catalog updates give back the model they were sent when a row was changed.
    /// </summary>
    public class RHRepository : BaseDBConnection
    {
        public RHRepository(string connectionString) : base(connectionString, ModuleError.Default)
        {
        }

        /// <summary>
        /// True only when the connection starts and PA_RH_ValidacionRFCSet reports at least one
        /// affected row. Zero rows, a failed start and a caught exception all give false, so the
        /// caller cannot tell them apart.
        /// </summary>
        public bool ValidacionRFC(ValidacionRFCRequest parames)
        {
            bool result = false;
            try
            {
                DataCommand("PA_RH_ValidacionRFCSet", CommandType.StoredProcedure);
                AddParameters(parames);

                if (StartConnection())
                {
                    // ExecuteNonQuery returns the affected-row count, or -1 when the procedure
                    // turns row counting off. Any value that is not positive reads as false here
                    // and in every other write that uses this test.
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
        /// The header fields go through AddParameters and the segment detail goes as one XML
        /// parameter, so the header and all its segments reach the procedure in a single call.
        /// </summary>
        public bool FiscalizacionIncetivosSET(AgroFiscalizacionIncetivosRequest reqitem)
        {
            bool result = false;
            try
            {
                DataCommand("PA_RH_FiscalizacionIncetivosSet", CommandType.StoredProcedure);
                AddParameters(reqitem);
                // The XML parameter is added after AddParameters. IncentivosDetalleXml decides
                // between the serialized list and SQL NULL.
                DbQuery.Parameters.Add(new SqlParameter("@IncentivosDetalle", SqlDbType.Xml) { Value = IncentivosDetalleXml(reqitem.incentivosDetalle) });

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

        /// <summary>
        /// Sends the same header parameters and XML detail as FiscalizacionIncetivosSET, but to the
        /// update procedure. It also returns false when the procedure changes no row.
        /// </summary>
        public bool FiscalizacionIncetivosUpdate(AgroFiscalizacionIncetivosRequest reqitem)
        {
            bool result = false;
            try
            {
                DataCommand("PA_RH_FiscalizacionIncetivosUp", CommandType.StoredProcedure);
                AddParameters(reqitem);
                DbQuery.Parameters.Add(new SqlParameter("@IncentivosDetalle", SqlDbType.Xml) { Value = IncentivosDetalleXml(reqitem.incentivosDetalle) });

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

        /// <summary>
        /// The header of the period's incentives; the lists are not read back (null).
        /// </summary>
        public AgroFiscalizacionIncetivosRequest FiscalizacionIncetivosGET(AgroFiscalizacionIncetivosRequest reqitem)
        {
            AgroFiscalizacionIncetivosRequest result = null;
            try
            {
                // Only the company, year and period are sent, and AddParameters is not used, so no
                // other field set on reqitem reaches the lookup.
                DataCommand("PA_RH_FiscalizacionIncetivosGet", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = reqitem.CveEmpresa });
                DbQuery.Parameters.Add(new SqlParameter("@Ejercicio", SqlDbType.Int) { Value = reqitem.Ejercicio });
                DbQuery.Parameters.Add(new SqlParameter("@NumeroPeriodo", SqlDbType.Int) { Value = reqitem.NumeroPeriodo });

                if (StartConnection())
                {
                    // QueryToObject maps the output onto the request type itself. result stays
                    // null on a failed start or a caught error.
                    result = QueryToObject<AgroFiscalizacionIncetivosRequest>();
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
        /// registros > registro, one per segment; a null list goes as SQL NULL.
        /// </summary>
        private static object IncentivosDetalleXml(List<AgroFiscalizacionIncetivosdetalleRequest> detalle)
        {
            if (detalle == null)
            {
                return DBNull.Value;
            }
            // Each list item becomes one registro with eight child elements in a fixed order. Two
            // segments give a registros element with two registro children, and an empty list
            // gives an empty registros element rather than NULL. A null field becomes an empty
            // element, and XElement writes numbers and booleans in XML's culture-independent form.
            return new XDocument(
                new XElement("registros",
                    from x in detalle
                    select new XElement("registro",
                        new XElement("Segmento", x.segmento),
                        new XElement("Trabajadores", x.trabajadores),
                        new XElement("Jornales", x.jornales),
                        new XElement("CvePersonal", x.cvePersonal),
                        new XElement("CveBajachecked", x.cveBajachecked),
                        new XElement("CveVigentechecked", x.cveVigentechecked),
                        new XElement("MontoporJornal", x.montoporJornal),
                        new XElement("NetoSegmento", x.netoSegmento)
                    )
                )
            ).ToString();
        }

        /// <summary>
        /// Reads the rows of PA_RH_FiscalizacionTableroGet for the filter object. The result is
        /// null, and never a partial list, when the start fails or an error is caught.
        /// </summary>
        public List<ResponseFiscalizacionTablero> FiscalizacionTableroGet(RequestFiscalizacionTablero fiscalizacionTablero)
        {
            List<ResponseFiscalizacionTablero> result = null;
            try
            {
                DataCommand("PA_RH_FiscalizacionTableroGet", CommandType.StoredProcedure);
                AddParameters(fiscalizacionTablero);

                if (StartConnection())
                {
                    result = QueryToList<ResponseFiscalizacionTablero>();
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
        /// Returns the value read by QueryToIdentity. A failed start or a caught error leaves it at
        /// 0, so 0 is the failure signal callers must test.
        /// </summary>
        public long AddPersonal(RequestAddPersonal requestAddPersonal)
        {
            long result = 0;
            try
            {
                DataCommand("PA_RH_PersonalAdd", CommandType.StoredProcedure);
                AddParameters(requestAddPersonal);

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

        /// <summary>
        /// Filters PA_RH_PersonalGet with the request's parameters. GetPersonalSelect sends the
        /// same request type to a different procedure and maps to a different response.
        /// </summary>
        public List<ResponseGetPersonal> GetPersonal(RequestGetPersonal requestGetPersonal)
        {
            List<ResponseGetPersonal> result = null;
            try
            {
                DataCommand("PA_RH_PersonalGet", CommandType.StoredProcedure);
                AddParameters(requestGetPersonal);

                if (StartConnection())
                {
                    result = QueryToList<ResponseGetPersonal>();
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
        /// Parameters come from cheqreq through AddParameters. A null return comes from a failed
        /// start or a caught error.
        /// </summary>
        public List<ResponseContratoDetalleGet> ContratoDetalleGet(RequestContratoDetalleGet cheqreq)
        {
            List<ResponseContratoDetalleGet> result = null;
            try
            {
                DataCommand("PA_RH_ContratoDetalleGet", CommandType.StoredProcedure);
                AddParameters(cheqreq);

                if (StartConnection())
                {
                    result = QueryToList<ResponseContratoDetalleGet>();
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
        /// Same read pattern as ContratoDetalleGet, but against the contract header procedure
        /// PA_RH_Con_ContratosGet and its own response type.
        /// </summary>
        public List<ResponseCon_ContratosGet> Con_ContratosGet(RequestCon_ContratosGet cheqreq)
        {
            List<ResponseCon_ContratosGet> result = null;
            try
            {
                DataCommand("PA_RH_Con_ContratosGet", CommandType.StoredProcedure);
                AddParameters(cheqreq);

                if (StartConnection())
                {
                    result = QueryToList<ResponseCon_ContratosGet>();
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
        /// Lists the rows of PA_RH_ChecadoresGet matching the request. The person-to-clock links
        /// themselves are written by UpPersonalChecador.
        /// </summary>
        public List<ResponseGetChecadoresModel> GetChecadores(RequestGetChecadoresModel cheqreq)
        {
            List<ResponseGetChecadoresModel> result = null;
            try
            {
                DataCommand("PA_RH_ChecadoresGet", CommandType.StoredProcedure);
                AddParameters(cheqreq);

                if (StartConnection())
                {
                    result = QueryToList<ResponseGetChecadoresModel>();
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
        /// One call per link, on one connection; stops at the first that stores nothing.
        /// </summary>
        public bool UpPersonalChecador(int cveEmpresa, List<RequestPersonalChecadorUp> registros)
        {
            bool result = false;
            try
            {
                // The connection is opened once before the loop, and every iteration reuses it for
                // its own procedure call.
                if (StartConnection())
                {
                    // result starts true, so an empty list with a started connection returns true
                    // without calling the procedure at all.
                    result = true;
                    // A null list makes foreach throw, and the catch turns that into false.
                    foreach (RequestPersonalChecadorUp registro in registros)
                    {
                        DataCommand("PA_RH_PersonalChecadorSet", CommandType.StoredProcedure);
                        // @CveEmpresa comes from the method argument and is added before each
                        // record's own parameters, so every record in the list is stored under the
                        // same company.
                        DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = cveEmpresa });
                        AddParameters(registro);
                        // With three records where the second changes no row, the method returns
                        // false after two calls. The third is never sent, and this method does not
                        // undo the first call's change.
                        if (DbQuery.ExecuteNonQuery() <= 0)
                        {
                            result = false;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception may be raised after result was set true before the loop, so it is
                // reset here.
                result = false;
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// One call per clock record, on one connection; stops at the first that stores nothing.
        /// </summary>
        public bool AddChecadorRegistro(int cveEmpresa, List<RequestAddChecadorRegistro> registros)
        {
            bool result = false;
            try
            {
                if (StartConnection())
                {
                    // As in UpPersonalChecador, an empty list returns true and a null list ends in
                    // the catch with false.
                    result = true;
                    foreach (RequestAddChecadorRegistro registro in registros)
                    {
                        DataCommand("PA_RH_ChecadorRegistroAdd", CommandType.StoredProcedure);
                        // The company key is the method argument, not a field of the record, and
                        // it is the same for every clock record of the list.
                        DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = cveEmpresa });
                        AddParameters(registro);
                        // A record that reports no affected row ends the batch. Records already
                        // sent keep whatever their calls did.
                        if (DbQuery.ExecuteNonQuery() <= 0)
                        {
                            result = false;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Forces false, because the loop may already have set result to true before the
                // exception.
                result = false;
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// Takes the same RequestGetPersonal as GetPersonal but runs PA_RH_PersonalCombo and maps
        /// to ResponseGetPersonalSelect.
        /// </summary>
        public List<ResponseGetPersonalSelect> GetPersonalSelect(RequestGetPersonal requestGetPersonal)
        {
            List<ResponseGetPersonalSelect> result = null;
            try
            {
                DataCommand("PA_RH_PersonalCombo", CommandType.StoredProcedure);
                AddParameters(requestGetPersonal);

                if (StartConnection())
                {
                    result = QueryToList<ResponseGetPersonalSelect>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public List<ResponsePuesto> GetPuestos(int cveEmpresa)
        {
            List<ResponsePuesto> result = null;
            try
            {
                DataCommand("PA_RH_PuestoGet", CommandType.StoredProcedure);
                // The company key is the only parameter. It is built by hand as an Int instead of
                // going through AddParameters.
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = cveEmpresa });

                if (StartConnection())
                {
                    result = QueryToList<ResponsePuesto>();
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
        /// The same single-parameter company lookup as GetPuestos, but against PA_RH_TurnoGet.
        /// </summary>
        public List<ResponseTurno> GetTurnos(int cveEmpresa)
        {
            List<ResponseTurno> result = null;
            try
            {
                DataCommand("PA_RH_TurnoGet", CommandType.StoredProcedure);
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = cveEmpresa });

                if (StartConnection())
                {
                    result = QueryToList<ResponseTurno>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public long AddAsistencia(RequestAddAsistencia requestAddAsistencia, string modulo)
        {
            long result = 0;
            try
            {
                DataCommand("PA_RH_AsistenciaAdd", CommandType.StoredProcedure);
                AddParameters(requestAddAsistencia);
                // @Modulo is appended after the request's parameters. It has no declared size, so
                // SqlClient sizes it from the string it carries.
                DbQuery.Parameters.Add(new SqlParameter("@Modulo", SqlDbType.VarChar) { Value = modulo });

                if (StartConnection())
                {
                    // Returns the value read by QueryToIdentity, or 0 on a failed start or a
                    // caught error.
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
        /// Every attendance of the list through PA_RH_AsistenciaAdd, on one connection; stops at
        /// the first that stores nothing.
        /// </summary>
        public bool AddAsistencias(List<RequestAddAsistencia> asistencias, string modulo)
        {
            bool result = false;
            try
            {
                // One connection serves the whole list. An empty list returns true, and a null
                // list reaches the catch and gives false.
                if (StartConnection())
                {
                    result = true;
                    foreach (RequestAddAsistencia asistencia in asistencias)
                    {
                        DataCommand("PA_RH_AsistenciaAdd", CommandType.StoredProcedure);
                        AddParameters(asistencia);
                        // modulo is the same for every attendance in the batch and is added after
                        // each item's own parameters.
                        DbQuery.Parameters.Add(new SqlParameter("@Modulo", SqlDbType.VarChar) { Value = modulo });
                        // Unlike AddAsistencia, this uses ExecuteNonQuery rather than
                        // QueryToIdentity, so the batch returns no new keys, only whether every
                        // call changed a row.
                        if (DbQuery.ExecuteNonQuery() <= 0)
                        {
                            result = false;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Reset because the loop may already have set result to true before the exception.
                result = false;
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        /// <summary>
        /// The fingerprint is a field of the person's row, which GetPersonal reads back.
        /// </summary>
        public bool SetPersonalHuella(RequestPersonalHuella perhuella)
        {
            bool result = false;
            try
            {
                DataCommand("PA_RH_PersonalUp", CommandType.StoredProcedure);
                // Only these two parameters are sent to PA_RH_PersonalUp, and AddParameters is not
                // called, so no other person field is part of this call.
                DbQuery.Parameters.Add(new SqlParameter("@CvePersonal", SqlDbType.BigInt) { Value = perhuella.CvePersonal });
                // Size -1 declares a varchar(max) parameter. A null Huella is sent as
                // DBNull.Value, so it reaches the procedure as SQL NULL.
                DbQuery.Parameters.Add(new SqlParameter("@Huella", SqlDbType.VarChar, -1) { Value = (object)perhuella.Huella ?? DBNull.Value });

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

        /// <summary>
        /// Reads the attendance rows of PA_RH_AsistenciaGet for the request's filter. Rows are
        /// removed for a date by PersonalAsistenciasRemoveFecha.
        /// </summary>
        public List<AsistenciaModel> PersonalAsistenciasGet(RequestPersonalAsistenciasGetModel rH_PerAsis)
        {
            List<AsistenciaModel> result = null;
            try
            {
                DataCommand("PA_RH_AsistenciaGet", CommandType.StoredProcedure);
                AddParameters(rH_PerAsis);

                if (StartConnection())
                {
                    result = QueryToList<AsistenciaModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        #region Actividad
        /// <summary>
        /// Lists the activities that match the ActividadGET filter. The result is null on a failed
        /// start or a caught error.
        /// </summary>
        public List<ActividadModel> ActividadesGet(ActividadGET actividad)
        {
            List<ActividadModel> result = null;
            try
            {
                DataCommand("PA_RH_ActividadGet", CommandType.StoredProcedure);
                AddParameters(actividad);

                if (StartConnection())
                {
                    result = QueryToList<ActividadModel>();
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
        /// The result is whatever QueryToObject reads from the add procedure's output, not the
        /// actividad passed in. Values set by the procedure therefore appear in the returned
        /// object.
        /// </summary>
        public ActividadModel ActividadesAdd(ActividadModel actividad)
        {
            ActividadModel result = null;
            try
            {
                DataCommand("PA_RH_ActividadAdd", CommandType.StoredProcedure);
                AddParameters(actividad);

                if (StartConnection())
                {
                    result = QueryToObject<ActividadModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public ActividadModel ActividadesUp(ActividadModel actividad)
        {
            ActividadModel result = null;
            try
            {
                DataCommand("PA_RH_ActividadUp", CommandType.StoredProcedure);
                AddParameters(actividad);

                if (StartConnection())
                {
                    // On success the same actividad instance passed in is returned, without
                    // reading it back. Zero affected rows give null.
                    result = DbQuery.ExecuteNonQuery() > 0 ? actividad : null;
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
        /// Takes ActividadRemove, a separate type from the model, so only what AddParameters takes
        /// from it reaches the procedure.
        /// </summary>
        public bool ActividadesRemove(ActividadRemove actividad)
        {
            bool result = false;
            try
            {
                DataCommand("PA_RH_ActividadRemove", CommandType.StoredProcedure);
                AddParameters(actividad);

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
        #endregion

        #region Ciclo
        /// <summary>
        /// Lists the cycles that match the CicloGET filter. The Ciclo methods follow the same
        /// Get/Add/Up/Remove shape as the Actividad ones.
        /// </summary>
        public List<CicloModel> CicloGet(CicloGET ciclo)
        {
            List<CicloModel> result = null;
            try
            {
                DataCommand("PA_RH_CicloGet", CommandType.StoredProcedure);
                AddParameters(ciclo);

                if (StartConnection())
                {
                    result = QueryToList<CicloModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public CicloModel CicloAdd(CicloModel ciclo)
        {
            CicloModel result = null;
            try
            {
                DataCommand("PA_RH_CicloAdd", CommandType.StoredProcedure);
                AddParameters(ciclo);

                if (StartConnection())
                {
                    // The returned CicloModel is read from PA_RH_CicloAdd's output. It is null if
                    // the connection does not start or an error is caught.
                    result = QueryToObject<CicloModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public CicloModel CicloUp(CicloModel ciclo)
        {
            CicloModel result = null;
            try
            {
                DataCommand("PA_RH_CicloUp", CommandType.StoredProcedure);
                AddParameters(ciclo);

                if (StartConnection())
                {
                    // The caller's ciclo object comes back as it was sent when at least one row
                    // changed, and null otherwise.
                    result = DbQuery.ExecuteNonQuery() > 0 ? ciclo : null;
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
        /// True only when PA_RH_CicloRemove reports an affected row, so removing a key that matches
        /// nothing also gives false.
        /// </summary>
        public bool CicloRemove(CicloRemove ciclo)
        {
            bool result = false;
            try
            {
                DataCommand("PA_RH_CicloRemove", CommandType.StoredProcedure);
                AddParameters(ciclo);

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
        #endregion

        #region Cuadro
        /// <summary>
        /// Reads PA_RH_CuadroGet for the CuadroGET filter into CuadroModel rows.
        /// </summary>
        public List<CuadroModel> CuadroGet(CuadroGET cuadro)
        {
            List<CuadroModel> result = null;
            try
            {
                DataCommand("PA_RH_CuadroGet", CommandType.StoredProcedure);
                AddParameters(cuadro);

                if (StartConnection())
                {
                    result = QueryToList<CuadroModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public CuadroModel CuadroAdd(CuadroModel cuadro)
        {
            CuadroModel result = null;
            try
            {
                DataCommand("PA_RH_CuadroAdd", CommandType.StoredProcedure);
                AddParameters(cuadro);

                if (StartConnection())
                {
                    // Returns the object QueryToObject builds from the add procedure's output
                    // rather than the cuadro argument.
                    result = QueryToObject<CuadroModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public CuadroModel CuadroUp(CuadroModel cuadro)
        {
            CuadroModel result = null;
            try
            {
                DataCommand("PA_RH_CuadroUp", CommandType.StoredProcedure);
                AddParameters(cuadro);

                if (StartConnection())
                {
                    // Returns the caller's own cuadro instance on success. Nothing is re-read, so
                    // values changed by the procedure are not reflected.
                    result = DbQuery.ExecuteNonQuery() > 0 ? cuadro : null;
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
        /// Gives false for a failed start, a caught error, or a removal that touched no row.
        /// </summary>
        public bool CuadroRemove(CuadroRemove cuadro)
        {
            bool result = false;
            try
            {
                DataCommand("PA_RH_CuadroRemove", CommandType.StoredProcedure);
                AddParameters(cuadro);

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
        #endregion

        #region Cultivo
        /// <summary>
        /// Reads PA_RH_CultivoGet for the CultivoGET filter.
        /// </summary>
        public List<CultivoModel> CultivoGet(CultivoGET cultivo)
        {
            List<CultivoModel> result = null;
            try
            {
                DataCommand("PA_RH_CultivoGet", CommandType.StoredProcedure);
                AddParameters(cultivo);

                if (StartConnection())
                {
                    result = QueryToList<CultivoModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public CultivoModel CultivoAdd(CultivoModel cultivo)
        {
            CultivoModel result = null;
            try
            {
                DataCommand("PA_RH_CultivoAdd", CommandType.StoredProcedure);
                AddParameters(cultivo);

                if (StartConnection())
                {
                    // The result comes from the procedure's output through QueryToObject, so it
                    // can differ from the cultivo that was sent.
                    result = QueryToObject<CultivoModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public CultivoModel CultivoUp(CultivoModel cultivo)
        {
            CultivoModel result = null;
            try
            {
                DataCommand("PA_RH_CultivoUp", CommandType.StoredProcedure);
                AddParameters(cultivo);

                if (StartConnection())
                {
                    // Returns the argument unchanged when a row was updated, and null when none
                    // was.
                    result = DbQuery.ExecuteNonQuery() > 0 ? cultivo : null;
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
        /// Takes the CultivoRemove type and returns true only for a positive affected-row count.
        /// </summary>
        public bool CultivoRemove(CultivoRemove cultivo)
        {
            bool result = false;
            try
            {
                DataCommand("PA_RH_CultivoRemove", CommandType.StoredProcedure);
                AddParameters(cultivo);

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
        #endregion

        #region CultivoCuadro
        /// <summary>
        /// Unlike the other catalogs, Get and Remove here take the full CultivoCuadroModel rather
        /// than separate filter and key types, so the same model type serves as filter, input and
        /// result.
        /// </summary>
        public List<CultivoCuadroModel> CultivoCuadroGet(CultivoCuadroModel cultivoCuadro)
        {
            List<CultivoCuadroModel> result = null;
            try
            {
                DataCommand("PA_RH_CultivoCuadroGet", CommandType.StoredProcedure);
                AddParameters(cultivoCuadro);

                if (StartConnection())
                {
                    result = QueryToList<CultivoCuadroModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public CultivoCuadroModel CultivoCuadroAdd(CultivoCuadroModel cultivoCuadro)
        {
            CultivoCuadroModel result = null;
            try
            {
                DataCommand("PA_RH_CultivoCuadroAdd", CommandType.StoredProcedure);
                AddParameters(cultivoCuadro);

                if (StartConnection())
                {
                    // The added link is read back from PA_RH_CultivoCuadroAdd's output, not copied
                    // from the argument.
                    result = QueryToObject<CultivoCuadroModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public CultivoCuadroModel CultivoCuadroUp(CultivoCuadroModel cultivoCuadro)
        {
            CultivoCuadroModel result = null;
            try
            {
                DataCommand("PA_RH_CultivoCuadroUp", CommandType.StoredProcedure);
                AddParameters(cultivoCuadro);

                if (StartConnection())
                {
                    // On success the passed-in cultivoCuadro is returned as it was sent. Zero
                    // affected rows give null.
                    result = DbQuery.ExecuteNonQuery() > 0 ? cultivoCuadro : null;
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
        /// Parameters come from a full CultivoCuadroModel. Whichever of its values AddParameters
        /// sends reach PA_RH_CultivoCuadroRemove.
        /// </summary>
        public bool CultivoCuadroRemove(CultivoCuadroModel cultivoCuadro)
        {
            bool result = false;
            try
            {
                DataCommand("PA_RH_CultivoCuadroRemove", CommandType.StoredProcedure);
                AddParameters(cultivoCuadro);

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
        #endregion

        #region Temporada
        /// <summary>
        /// Lists the seasons that match the TemporadaGET filter.
        /// </summary>
        public List<TemporadaModel> TemporadaGet(TemporadaGET temporada)
        {
            List<TemporadaModel> result = null;
            try
            {
                DataCommand("PA_RH_TemporadaGet", CommandType.StoredProcedure);
                AddParameters(temporada);

                if (StartConnection())
                {
                    result = QueryToList<TemporadaModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public TemporadaModel TemporadaAdd(TemporadaModel temporada)
        {
            TemporadaModel result = null;
            try
            {
                DataCommand("PA_RH_TemporadaAdd", CommandType.StoredProcedure);
                AddParameters(temporada);

                if (StartConnection())
                {
                    // Returns the object read from PA_RH_TemporadaAdd's output, or null on a
                    // failed start or a caught error.
                    result = QueryToObject<TemporadaModel>();
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return result;
        }

        public TemporadaModel TemporadaUp(TemporadaModel temporada)
        {
            TemporadaModel result = null;
            try
            {
                DataCommand("PA_RH_TemporadaUp", CommandType.StoredProcedure);
                AddParameters(temporada);

                if (StartConnection())
                {
                    // Returns the same temporada instance when a row changed. The caller cannot
                    // tell a missing row from an error, since both give null.
                    result = DbQuery.ExecuteNonQuery() > 0 ? temporada : null;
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
        /// Uses the separate TemporadaRemove type, and true means at least one row was affected.
        /// </summary>
        public bool TemporadaRemove(TemporadaRemove temporada)
        {
            bool result = false;
            try
            {
                DataCommand("PA_RH_TemporadaRemove", CommandType.StoredProcedure);
                AddParameters(temporada);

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
        #endregion

        /// <summary>
        /// Sends no parameters, so PA_RH_MotivoBajaGet returns the same list for every caller.
        /// </summary>
        public List<ResponseMotivoBaja> MotivoBajaGet()
        {
            List<ResponseMotivoBaja> result = null;
            try
            {
                DataCommand("PA_RH_MotivoBajaGet", CommandType.StoredProcedure);

                if (StartConnection())
                {
                    result = QueryToList<ResponseMotivoBaja>();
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
        /// Unlike the catalog regions above, the MotivoBaja writes return bool rather than the
        /// model, so callers get no generated key back from the add.
        /// </summary>
        public bool MotivoBajaAdd(RequestAddMotivoBaja requestAddMotivoBaja)
        {
            bool result = false;
            try
            {
                DataCommand("PA_RH_MotivoBajaAdd", CommandType.StoredProcedure);
                AddParameters(requestAddMotivoBaja);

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

        /// <summary>
        /// False when no row matched the update, as well as on a failed start or a caught error.
        /// </summary>
        public bool MotivoBajaUpdate(RequestUpdateMotivoBaja requestUpdateMotivoBaja)
        {
            bool result = false;
            try
            {
                DataCommand("PA_RH_MotivoBajaUp", CommandType.StoredProcedure);
                AddParameters(requestUpdateMotivoBaja);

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

        public bool MotivoBajaDelete(RequestDeleteMotivoBaja @params)
        {
            bool result = false;
            try
            {
                DataCommand("PA_RH_MotivoBajaDelete", CommandType.StoredProcedure);
                AddParameters(@params);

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

        /// <summary>
        /// Reads PA_RH_CultivoCuadroDetalleGet into its own response type, separate from
        /// CultivoCuadroModel.
        /// </summary>
        public List<ResponseCultivoCuadroDetalle> CultivoCuadroDetalleGet(RequestCultivoCuadroDetalle cultivoCuadro)
        {
            List<ResponseCultivoCuadroDetalle> result = null;
            try
            {
                DataCommand("PA_RH_CultivoCuadroDetalleGet", CommandType.StoredProcedure);
                AddParameters(cultivoCuadro);

                if (StartConnection())
                {
                    result = QueryToList<ResponseCultivoCuadroDetalle>();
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
        /// Several pre-payroll and daily-attendance reads share ResponsePreNominaDiaria as their
        /// row type. This one takes RequestPreNominaDiaria.
        /// </summary>
        public List<ResponsePreNominaDiaria> PreNominaDiariaGet(RequestPreNominaDiaria preNominaDiaria)
        {
            List<ResponsePreNominaDiaria> result = null;
            try
            {
                DataCommand("PA_RH_PreNominaDiariaGet", CommandType.StoredProcedure);
                AddParameters(preNominaDiaria);

                if (StartConnection())
                {
                    result = QueryToList<ResponsePreNominaDiaria>();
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
        /// Uses a different request type from PreNominaDiariaGet but maps to the same
        /// ResponsePreNominaDiaria rows.
        /// </summary>
        public List<ResponsePreNominaDiaria> AsistenciaDiariaGet(RequestAsistenciaDiaria asistenciaDiaria)
        {
            List<ResponsePreNominaDiaria> result = null;
            try
            {
                DataCommand("PA_RH_AsistenciaDiariaGet", CommandType.StoredProcedure);
                AddParameters(asistenciaDiaria);

                if (StartConnection())
                {
                    result = QueryToList<ResponsePreNominaDiaria>();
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
        /// Takes a ResponsePreNominaDiaria as input, so a row read by AsistenciaDiariaGet can be
        /// edited and sent straight back. On success that same instance is returned.
        /// </summary>
        public ResponsePreNominaDiaria AsistenciaDiariaUp(ResponsePreNominaDiaria asistenciaDiaria)
        {
            ResponsePreNominaDiaria result = null;
            try
            {
                DataCommand("PA_RH_AsistenciaDiariaUp", CommandType.StoredProcedure);
                AddParameters(asistenciaDiaria);

                if (StartConnection())
                {
                    result = DbQuery.ExecuteNonQuery() > 0 ? asistenciaDiaria : null;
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
        /// Same request and row types as PreNominaDiariaGet, sent to PA_RH_PreNominaDiaGet.
        /// </summary>
        public List<ResponsePreNominaDiaria> PreNominaDiaGet(RequestPreNominaDiaria preNominaDiaria)
        {
            List<ResponsePreNominaDiaria> result = null;
            try
            {
                DataCommand("PA_RH_PreNominaDiaGet", CommandType.StoredProcedure);
                AddParameters(preNominaDiaria);

                if (StartConnection())
                {
                    result = QueryToList<ResponsePreNominaDiaria>();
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
        /// Same request and row types again, sent to the totals procedure
        /// PA_RH_PreNominaTotalDiaGet.
        /// </summary>
        public List<ResponsePreNominaDiaria> PreNominaTotalDiaGet(RequestPreNominaDiaria preNominaDiaria)
        {
            List<ResponsePreNominaDiaria> result = null;
            try
            {
                DataCommand("PA_RH_PreNominaTotalDiaGet", CommandType.StoredProcedure);
                AddParameters(preNominaDiaria);

                if (StartConnection())
                {
                    result = QueryToList<ResponsePreNominaDiaria>();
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
        /// Returns QueryToIdentity's value for the added daily attendance, and 0 on a failed start
        /// or a caught error.
        /// </summary>
        public long AddAsistenciaDiaria(ResponsePreNominaDiaria asistenciaDiaria)
        {
            long result = 0;
            try
            {
                DataCommand("PA_RH_AsistenciaDiariaAdd", CommandType.StoredProcedure);
                AddParameters(asistenciaDiaria);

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

        /// <summary>
        /// Closing the day and PreNominaDiaUpdate both take ResponsePreNominaCerrarDia but call
        /// different procedures.
        /// </summary>
        public bool CerrarDia(ResponsePreNominaCerrarDia preNominaCerrarDia)
        {
            bool result = false;
            try
            {
                DataCommand("PA_RH_PreNominaCerrarDiaSet", CommandType.StoredProcedure);
                AddParameters(preNominaCerrarDia);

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

        /// <summary>
        /// Sends the same model type as CerrarDia to PA_RH_PreNominaDiaUp. True needs a positive
        /// affected-row count.
        /// </summary>
        public bool PreNominaDiaUpdate(ResponsePreNominaCerrarDia preNominaDia)
        {
            bool result = false;
            try
            {
                DataCommand("PA_RH_PreNominaDiaUp", CommandType.StoredProcedure);
                AddParameters(preNominaDia);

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

        /// <summary>
        /// Reads the day-closing rows in the same type that CerrarDia and PreNominaDiaUpdate
        /// accept, so a read row can be sent back.
        /// </summary>
        public List<ResponsePreNominaCerrarDia> PreNominaCerrarDiaGet(RequestPreNominaCerrarDia preNominaDia)
        {
            List<ResponsePreNominaCerrarDia> result = null;
            try
            {
                DataCommand("PA_RH_PreNominaCerrarDiaGet", CommandType.StoredProcedure);
                AddParameters(preNominaDia);

                if (StartConnection())
                {
                    result = QueryToList<ResponsePreNominaCerrarDia>();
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
        /// A single call to PA_RH_PreNominaDuplicarDiaAdd. True means the procedure reported at
        /// least one affected row.
        /// </summary>
        public bool PreNominaDuplicarDia(RequestPreNominaDuplicarDia preNominaDuplicarDia)
        {
            bool result = false;
            try
            {
                DataCommand("PA_RH_PreNominaDuplicarDiaAdd", CommandType.StoredProcedure);
                AddParameters(preNominaDuplicarDia);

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

        /// <summary>
        /// RequestPreNominaSemanal is shared by this read and the total, freight and contractor
        /// reads that follow. Each maps to its own response type.
        /// </summary>
        public List<ResponsePrenominaSemanal> PreNominaSemanalGet(RequestPreNominaSemanal preNominaSemanal)
        {
            List<ResponsePrenominaSemanal> result = null;
            try
            {
                DataCommand("PA_RH_PreNominaSemanalGet", CommandType.StoredProcedure);
                AddParameters(preNominaSemanal);

                if (StartConnection())
                {
                    result = QueryToList<ResponsePrenominaSemanal>();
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
        /// Same request as PreNominaSemanalGet, but mapped to ResponsePrenominaTotalSemanal.
        /// </summary>
        public List<ResponsePrenominaTotalSemanal> PreNominaTotalSemanalGet(RequestPreNominaSemanal preNominaSemanal)
        {
            List<ResponsePrenominaTotalSemanal> result = null;
            try
            {
                DataCommand("PA_RH_PreNominaTotalSemanalGet", CommandType.StoredProcedure);
                AddParameters(preNominaSemanal);

                if (StartConnection())
                {
                    result = QueryToList<ResponsePrenominaTotalSemanal>();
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
        /// Same weekly request, sent to PA_RH_PreNominaFleteGet.
        /// </summary>
        public List<ResponsePrenominaFlete> PreNominaFleteGet(RequestPreNominaSemanal preNominaSemanal)
        {
            List<ResponsePrenominaFlete> result = null;
            try
            {
                DataCommand("PA_RH_PreNominaFleteGet", CommandType.StoredProcedure);
                AddParameters(preNominaSemanal);

                if (StartConnection())
                {
                    result = QueryToList<ResponsePrenominaFlete>();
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
        /// Same weekly request, sent to PA_RH_PreNominaContratistaGet.
        /// </summary>
        public List<ResponsePrenominaContratista> PreNominaContratistaGet(RequestPreNominaSemanal preNominaSemanal)
        {
            List<ResponsePrenominaContratista> result = null;
            try
            {
                DataCommand("PA_RH_PreNominaContratistaGet", CommandType.StoredProcedure);
                AddParameters(preNominaSemanal);

                if (StartConnection())
                {
                    result = QueryToList<ResponsePrenominaContratista>();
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
        /// Reads the PA_RH_BitacoraPreNominaGet rows that match the request.
        /// </summary>
        public List<ResponseBitacoraPreNominaGet> BitacoraPreNominaGet(RequestBitacoraPreNominaGet requestBitacoraPreNominaGet)
        {
            List<ResponseBitacoraPreNominaGet> result = null;
            try
            {
                DataCommand("PA_RH_BitacoraPreNominaGet", CommandType.StoredProcedure);
                AddParameters(requestBitacoraPreNominaGet);

                if (StartConnection())
                {
                    result = QueryToList<ResponseBitacoraPreNominaGet>();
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
        /// Takes its own RequestPreNominaMensual and returns null on a failed start or a caught
        /// error.
        /// </summary>
        public List<ResponsePreNominaMensual> PreNominaMensualGet(RequestPreNominaMensual preNominaMensual)
        {
            List<ResponsePreNominaMensual> result = null;
            try
            {
                DataCommand("PA_RH_PreNominaMensualGet", CommandType.StoredProcedure);
                AddParameters(preNominaMensual);

                if (StartConnection())
                {
                    result = QueryToList<ResponsePreNominaMensual>();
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
        /// Sends the header through AddParameters and the list of persons as one XML parameter in a
        /// single call. An empty DetalleList sends an empty registros element, which differs from
        /// the NULL sent for a null list.
        /// </summary>
        public bool SetFiscalicacionvalidos(SetFiscalicacionvalidosmodelRequest reqitem)
        {
            bool result = false;
            try
            {
                // registros > registro > CvePersonal, one per valid person; a null list goes as SQL NULL.
                XDocument detalle = reqitem.DetalleList == null ? null : new XDocument(
                    new XElement("registros",
                        from x in reqitem.DetalleList
                        select new XElement("registro", new XElement("CvePersonal", x.cvePersonal))
                    )
                );

                DataCommand("PA_RH_FiscalizacionValidosSet", CommandType.StoredProcedure);
                AddParameters(reqitem);
                // The object cast is needed because DBNull and string have no common type for the
                // conditional. The document's text goes into the Xml-typed parameter.
                DbQuery.Parameters.Add(new SqlParameter("@DetalleList", SqlDbType.Xml) { Value = detalle == null ? (object)DBNull.Value : detalle.ToString() });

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

        /// <summary>
        /// Reads PA_RH_AsistenciasInasistenciasGet for the request's filter.
        /// </summary>
        public List<ResponseAsistenciaInasistencia> GetAsistenciasInasistencias(AsistenciasInasistenciasGetRequest request)
        {
            List<ResponseAsistenciaInasistencia> result = null;
            try
            {
                DataCommand("PA_RH_AsistenciasInasistenciasGet", CommandType.StoredProcedure);
                AddParameters(request);

                if (StartConnection())
                {
                    result = QueryToList<ResponseAsistenciaInasistencia>();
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
        /// Takes a ResponseDepartamento as the filter, so the same type serves as both input and
        /// row.
        /// </summary>
        public List<ResponseDepartamento> DepartamentoGet(ResponseDepartamento departamento)
        {
            List<ResponseDepartamento> result = null;
            try
            {
                DataCommand("PA_RH_DepartamentoGet", CommandType.StoredProcedure);
                AddParameters(departamento);

                if (StartConnection())
                {
                    result = QueryToList<ResponseDepartamento>();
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
        /// Calls PA_RH_AsistenciaRemove with the request's parameters. False when nothing was
        /// removed, as well as on a failed start or a caught error.
        /// </summary>
        public bool PersonalAsistenciasRemoveFecha(PersonalAsistenciasRemoveFechaRequest req)
        {
            bool result = false;
            try
            {
                DataCommand("PA_RH_AsistenciaRemove", CommandType.StoredProcedure);
                AddParameters(req);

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
