/*
 * Wraps a set of SQL Server stored procedures for trailers, grouped cut orders with their detail
 * and transfer rows, and taxis, and reports every outcome through a ResponseModel. Each public
 * method follows the same sequence: DataCommand names the procedure, StartConnection opens the
 * link, typed parameters are added to the inherited DbQuery, and then the command is run as a
 * non-query, a list read or an identity read. Exceptions never leave a method: they go to
 * SaveError and become IsSuccess = false. CloseConnection runs after the try/catch in every
 * method, so each call opens and closes its own connection. Only the grouped cut-order read runs
 * several procedures in one call, reusing the open connection for its follow-up reads.
 */
using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.FendaVex;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Linq;

namespace DalleTo.SIGAPI.Data.FendaVex
{
    public partial class FendaVexRepository : BaseDBConnection
    {
        /// <summary>
        /// Passes the connection string and Helpers.ModuleError.Default to the base class. The
        /// repository keeps no state of its own; the command, connection and error handling all
        /// come from BaseDBConnection.
        /// </summary>
        public FendaVexRepository(string connectionString)
            : base(connectionString, Helpers.ModuleError.Default)
        { }

        /// <summary>
        /// Updates a trailer through PA_FendaVex_RemolqueUp and echoes the input back on success. On
        /// any exception Result is null and IsSuccess is false.
        /// </summary>
        public ResponseModel<RemolqueResponse> RemolqueUp(RemolqueResponse remolque)
        {
            ResponseModel<RemolqueResponse> response = new ResponseModel<RemolqueResponse>();

            try
            {
                DataCommand("PA_FendaVex_RemolqueUp", CommandType.StoredProcedure);

                if (StartConnection())
                {

                    //Inputs
                    DbQuery.Parameters.Add(new SqlParameter("@CveRemolque", SqlDbType.Int) { Value = remolque.cveRemolque });
                    // Passes the trailer name and plate as VarChar text, with no explicit size.
                    DbQuery.Parameters.Add(new SqlParameter("@Remolque", SqlDbType.VarChar) { Value = remolque.remolque });
                    DbQuery.Parameters.Add(new SqlParameter("@Placa", SqlDbType.VarChar) { Value = remolque.placa });
                    // Estatus is sent as a SQL bit, so the model's status flag maps straight to 0
                    // or 1.
                    DbQuery.Parameters.Add(new SqlParameter("@Estatus", SqlDbType.Bit) { Value = remolque.estatus });
                    DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int) { Value = remolque.cveUsuario });
                    DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = remolque.cveEmpresa });


                }

                DbQuery.ExecuteNonQuery();
                // The stored procedure's own output is not read. The returned trailer is the same
                // object the caller passed in, unchanged by this call.
                response.Result = remolque;
                response.IsSuccess = true;

            }
            catch (Exception ex)
            {
                SaveError(ex);
                response.Result = null;
                response.IsSuccess = false;
            }

            // Placed after the try/catch so the connection is closed on both the success path and
            // the exception path before the response is returned.
            CloseConnection();

            return response;
        }

        /// <summary>
        /// Deletes or deactivates one trailer by key. The user and company keys go to the procedure
        /// along with it. The bool result only says whether the call finished without an exception,
        /// not whether a row actually matched.
        /// </summary>
        public ResponseModel<bool> RemolqueRemove(RemolqueGetRequest remolque)
        {
            ResponseModel<bool> response = new ResponseModel<bool>();

            try
            {
                DataCommand("PA_FendaVex_RemolqueRemove", CommandType.StoredProcedure);

                if (StartConnection())
                {

                    //Inputs
                    DbQuery.Parameters.Add(new SqlParameter("@CveRemolque", SqlDbType.Int) { Value = remolque.cveRemolque });
                    DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int) { Value = remolque.cveUsuario });
                    DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = remolque.cveEmpresa });


                }

                DbQuery.ExecuteNonQuery();
                // Result mirrors IsSuccess here: true after the procedure runs, false from the
                // catch block. Callers can check either value.
                response.Result = true;
                response.IsSuccess = true;

            }
            catch (Exception ex)
            {
                SaveError(ex);
                response.Result = false;
                response.IsSuccess = false;
            }

            CloseConnection();

            return response;
        }

        /// <summary>
        /// Reads grouped cut-order records filtered by origin, destination, transport and both
        /// trailers. When a single record is requested by key, the method also loads that record's
        /// cut-order detail and transfer rows. The follow-up reads run on the same connection, and
        /// their results are attached to the first row of the list.
        /// </summary>
        public ResponseModel<List<OrdenesdeCorteEmpaqueEmpaqueResponse>> OrdenesdeCorteEmpaqueEmpaqueGet(OrdenesdeCorteEmpaqueEmpaqueGetRequest ordenesdeCorteEmpaqueEmpaque)
        {
            ResponseModel<List<OrdenesdeCorteEmpaqueEmpaqueResponse>> response = new ResponseModel<List<OrdenesdeCorteEmpaqueEmpaqueResponse>>();

            try
            {
                // The first procedure returns the header rows. Every filter value is passed
                // through as given; how a 0 key is treated as "no filter" is decided by the
                // procedure.
                DataCommand("PA_FendaVex_OrdenesdeCorteEmpaqueEmpaqueGet", CommandType.StoredProcedure);

                if (StartConnection())
                {

                    //Inputs
                    DbQuery.Parameters.Add(new SqlParameter("@cveEmpaqueEmpaque", SqlDbType.Int) { Value = ordenesdeCorteEmpaqueEmpaque.cveEmpaqueEmpaque });
                    DbQuery.Parameters.Add(new SqlParameter("@CveOrigenFlete", SqlDbType.Int) { Value = ordenesdeCorteEmpaqueEmpaque.cveOrigenFlete });
                    DbQuery.Parameters.Add(new SqlParameter("@CveDestinoFlete", SqlDbType.Int) { Value = ordenesdeCorteEmpaqueEmpaque.cveDestinoFlete });
                    DbQuery.Parameters.Add(new SqlParameter("@CveTransporte", SqlDbType.Int) { Value = ordenesdeCorteEmpaqueEmpaque.cveTransporte });
                    DbQuery.Parameters.Add(new SqlParameter("@CveRemolque1", SqlDbType.Int) { Value = ordenesdeCorteEmpaqueEmpaque.cveRemolque1 });
                    DbQuery.Parameters.Add(new SqlParameter("@CveRemolque2", SqlDbType.Int) { Value = ordenesdeCorteEmpaqueEmpaque.cveRemolque2 });
                    DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int) { Value = ordenesdeCorteEmpaqueEmpaque.cveUsuario });
                    DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = ordenesdeCorteEmpaqueEmpaque.cveEmpresa });

                }

                // QueryToList maps the result set onto OrdenesdeCorteEmpaqueEmpaqueResponse rows.
                // A null list is the only thing that counts as failure here, so an empty list
                // still gives IsSuccess = true.
                response.Result = QueryToList<OrdenesdeCorteEmpaqueEmpaqueResponse>();
                response.IsSuccess = response.Result != null;

                // The detail read runs only for a specific key (greater than 0) that produced at
                // least one header row. For example, cveEmpaqueEmpaque = 15 returning one row
                // loads its detail, while cveEmpaqueEmpaque = 0 returns the plain list with no
                // detail attached.
                if (ordenesdeCorteEmpaqueEmpaque.cveEmpaqueEmpaque > 0 && response.IsSuccess && response.Result.Count > 0)
                {
                    // Replaces the command with the detail procedure without calling
                    // StartConnection again. It relies on the connection opened for the header
                    // read still being open.
                    DataCommand("PA_FendaVex_OrdenesdeCorteEmpaqueEmpaqueDetalleGet", CommandType.StoredProcedure);
                    DbQuery.Parameters.Add(new SqlParameter("@cveEmpaqueEmpaque", SqlDbType.Int) { Value = ordenesdeCorteEmpaqueEmpaque.cveEmpaqueEmpaque });
                    // Only Result[0] receives the detail list. This assumes a positive key yields
                    // exactly the one matching header row.
                    response.Result[0].listordenesdecorte = QueryToList<OrdenesdeCorteEmpaqueDetalle>();
                }

                // Uses the same guard as the detail read. Result is never cleared in between, so
                // Result[0] is still the row that just received its detail.
                if (ordenesdeCorteEmpaqueEmpaque.cveEmpaqueEmpaque > 0 && response.IsSuccess && response.Result.Count > 0)
                {
                    // Calls the same transfer procedure as
                    // OrdenesdeCorteEmpaqueEmpaqueTraspasosGet. Here, though, its rows are stored
                    // on the header record instead of being returned on their own.
                    DataCommand("PA_FendaVex_OrdenesdeCorteEmpaqueTraspasosGet", CommandType.StoredProcedure);
                    DbQuery.Parameters.Add(new SqlParameter("@cveEmpaqueEmpaque", SqlDbType.Int) { Value = ordenesdeCorteEmpaqueEmpaque.cveEmpaqueEmpaque });
                    response.Result[0].traspasos = QueryToList<MFoliosTraspasoGenerados>();
                }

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

        /// <summary>
        /// Returns only the transfer rows for one grouped cut-order key. The key is passed as
        /// given, with no greater-than-zero check, unlike the guarded read inside
        /// OrdenesdeCorteEmpaqueEmpaqueGet.
        /// </summary>
        public ResponseModel<List<MFoliosTraspasoGenerados>> OrdenesdeCorteEmpaqueEmpaqueTraspasosGet(int cveEmpaqueEmpaque)
        {
            ResponseModel<List<MFoliosTraspasoGenerados>> response = new ResponseModel<List<MFoliosTraspasoGenerados>>();

            try
            {
                DataCommand("PA_FendaVex_OrdenesdeCorteEmpaqueTraspasosGet", CommandType.StoredProcedure);

                if (StartConnection())
                {
                    DbQuery.Parameters.Add(new SqlParameter("@cveEmpaqueEmpaque", SqlDbType.Int) { Value = cveEmpaqueEmpaque });
                }

                response.Result = QueryToList<MFoliosTraspasoGenerados>();
                // As in the other list reads, success means a non-null list, so a key with no
                // transfers gives an empty list and IsSuccess = true.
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

        /// <summary>
        /// Inserts a grouped cut-order record together with its list of cut orders, which is sent
        /// as one XML parameter. The new key from the database is written back onto the input
        /// object, and that same object is returned as the result.
        /// </summary>
        public ResponseModel<OrdenesdeCorteEmpaqueEmpaqueResponse> OrdenesdeCorteEmpaqueEmpaqueAdd(OrdenesdeCorteEmpaqueEmpaqueResponse ordenesdeCorteEmpaqueEmpaque)
        {
            ResponseModel<OrdenesdeCorteEmpaqueEmpaqueResponse> response = new ResponseModel<OrdenesdeCorteEmpaqueEmpaqueResponse>();

            try
            {

                // Stays null when there are no cut orders. Later, that null is what chooses DBNull
                // for the XML parameter.
                XDocument xmlCortesList = null;

                // Both a null list and an empty list skip the XML. In both cases the procedure
                // receives NULL instead of an empty registros element.
                if (ordenesdeCorteEmpaqueEmpaque.listordenesdecorte != null && ordenesdeCorteEmpaqueEmpaque.listordenesdecorte.Count > 0)
                {
                    // Builds one registro per cut order under a single registros root. For
                    // example, two cut orders, 7 and 9, produce two registro elements, each
                    // holding CveOrdendeCorte, PesoKg and EsProductoTerminado child elements in
                    // that order. The procedure reads the list by these element names.
                    xmlCortesList = new XDocument(
                        new XElement("registros",
                            from x in ordenesdeCorteEmpaqueEmpaque.listordenesdecorte
                            select new XElement("registro",
                                new XElement("CveOrdendeCorte", x.cveOrdendeCorte),
                                new XElement("PesoKg", x.PesoKg),
                                new XElement("EsProductoTerminado", x.esProductoTerminado)
                                )
                        )
                    );
                }


                DataCommand("PA_FendaVex_OrdenesdeCorteEmpaqueEmpaqueAdd", CommandType.StoredProcedure);

                if (StartConnection())
                {

                    //Inputs
                    DbQuery.Parameters.Add(new SqlParameter("@fecha", SqlDbType.DateTime) { Value = ordenesdeCorteEmpaqueEmpaque.fecha });
                    DbQuery.Parameters.Add(new SqlParameter("@NoFlete", SqlDbType.Int) { Value = ordenesdeCorteEmpaqueEmpaque.noFlete });
                    DbQuery.Parameters.Add(new SqlParameter("@CveOrigenFlete", SqlDbType.Int) { Value = ordenesdeCorteEmpaqueEmpaque.cveOrigenFlete });
                    DbQuery.Parameters.Add(new SqlParameter("@CveDestinoFlete", SqlDbType.Int) { Value = ordenesdeCorteEmpaqueEmpaque.cveDestinoFlete });
                    DbQuery.Parameters.Add(new SqlParameter("@CveTransporte", SqlDbType.Int) { Value = ordenesdeCorteEmpaqueEmpaque.cveTransporte });
                    DbQuery.Parameters.Add(new SqlParameter("@CveRemolque1", SqlDbType.Int) { Value = ordenesdeCorteEmpaqueEmpaque.cveRemolque1 });
                    DbQuery.Parameters.Add(new SqlParameter("@CveRemolque2", SqlDbType.Int) { Value = ordenesdeCorteEmpaqueEmpaque.cveRemolque2 });
                    DbQuery.Parameters.Add(new SqlParameter("@CveChofer", SqlDbType.Int) { Value = ordenesdeCorteEmpaqueEmpaque.cveChofer });
                    DbQuery.Parameters.Add(new SqlParameter("@noCargas", SqlDbType.Int) { Value = ordenesdeCorteEmpaqueEmpaque.noCargas });
                    // The freight amount, weight, bins/crates and internal invoice values are all
                    // sent as SQL money.
                    DbQuery.Parameters.Add(new SqlParameter("@ImporteFlete", SqlDbType.Money) { Value = ordenesdeCorteEmpaqueEmpaque.importeFlete });
                    DbQuery.Parameters.Add(new SqlParameter("@Peso", SqlDbType.Money) { Value = ordenesdeCorteEmpaqueEmpaque.peso });
                    DbQuery.Parameters.Add(new SqlParameter("@CveInterExter", SqlDbType.Int) { Value = ordenesdeCorteEmpaqueEmpaque.cveInterExter });
                    DbQuery.Parameters.Add(new SqlParameter("@BinsJavas", SqlDbType.Money) { Value = ordenesdeCorteEmpaqueEmpaque.binsJavas });
                    DbQuery.Parameters.Add(new SqlParameter("@FacturaInterna", SqlDbType.Money) { Value = ordenesdeCorteEmpaqueEmpaque.facturaInterna });
                    DbQuery.Parameters.Add(new SqlParameter("@observaciones", SqlDbType.VarChar) { Value = ordenesdeCorteEmpaqueEmpaque.observaciones });
                    DbQuery.Parameters.Add(new SqlParameter("@Estatus", SqlDbType.Bit) { Value = ordenesdeCorteEmpaqueEmpaque.estatus });
                    DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int) { Value = ordenesdeCorteEmpaqueEmpaque.cveUsuario });
                    DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = ordenesdeCorteEmpaqueEmpaque.cveEmpresa });
                    // The ToString form of the XDocument is what the server parses as the xml
                    // parameter. The cast to Object lets both branches of the conditional share
                    // one type.
                    DbQuery.Parameters.Add(new SqlParameter("@CortesList", SqlDbType.Xml) { Value = xmlCortesList == null ? (Object)DBNull.Value : xmlCortesList.ToString() });
                    // Gives the procedure's integer return value a slot on the command. The Add
                    // path needs it because the new record's key is read back after execution.
                    DbQuery.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int) { Direction = ParameterDirection.ReturnValue });
                }

                // The value from QueryToIdentity becomes the new record's key. Any key the caller
                // set on the input object is overwritten with it.
                var cveEmpaqueEmpaque = QueryToIdentity();

                ordenesdeCorteEmpaqueEmpaque.cveEmpaqueEmpaque = cveEmpaqueEmpaque;

                // The caller gets back its own object, now carrying the new key. The cut-order
                // list and other fields are returned exactly as they were sent.
                response.Result = ordenesdeCorteEmpaqueEmpaque;
                response.IsSuccess = true;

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

        /// <summary>
        /// Updates an existing grouped cut-order record identified by cveEmpaqueEmpaque. It sends
        /// the same header fields and the same XML cut-order list that
        /// OrdenesdeCorteEmpaqueEmpaqueAdd uses.
        /// </summary>
        public ResponseModel<OrdenesdeCorteEmpaqueEmpaqueResponse> OrdenesdeCorteEmpaqueEmpaqueUp(OrdenesdeCorteEmpaqueEmpaqueResponse ordenesdeCorteEmpaqueEmpaque)
        {
            ResponseModel<OrdenesdeCorteEmpaqueEmpaqueResponse> response = new ResponseModel<OrdenesdeCorteEmpaqueEmpaqueResponse>();

            try
            {
                XDocument xmlCortesList = null;

                // The XML is built exactly as in the Add method, so the procedure can read both
                // with the same layout. A null or empty list again becomes NULL.
                if (ordenesdeCorteEmpaqueEmpaque.listordenesdecorte != null && ordenesdeCorteEmpaqueEmpaque.listordenesdecorte.Count > 0)
                {
                    xmlCortesList = new XDocument(
                        new XElement("registros",
                            from x in ordenesdeCorteEmpaqueEmpaque.listordenesdecorte
                            select new XElement("registro",
                                new XElement("CveOrdendeCorte", x.cveOrdendeCorte),
                                new XElement("PesoKg", x.PesoKg),
                                new XElement("EsProductoTerminado", x.esProductoTerminado)
                                )
                        )
                    );
                }

                DataCommand("PA_FendaVex_OrdenesdeCorteEmpaqueEmpaqueUp", CommandType.StoredProcedure);

                if (StartConnection())
                {

                    //Inputs
                    DbQuery.Parameters.Add(new SqlParameter("@cveEmpaqueEmpaque", SqlDbType.Int) { Value = ordenesdeCorteEmpaqueEmpaque.cveEmpaqueEmpaque });
                    DbQuery.Parameters.Add(new SqlParameter("@fecha", SqlDbType.DateTime) { Value = ordenesdeCorteEmpaqueEmpaque.fecha });
                    DbQuery.Parameters.Add(new SqlParameter("@NoFlete", SqlDbType.Int) { Value = ordenesdeCorteEmpaqueEmpaque.noFlete });
                    DbQuery.Parameters.Add(new SqlParameter("@CveOrigenFlete", SqlDbType.Int) { Value = ordenesdeCorteEmpaqueEmpaque.cveOrigenFlete });
                    DbQuery.Parameters.Add(new SqlParameter("@CveDestinoFlete", SqlDbType.Int) { Value = ordenesdeCorteEmpaqueEmpaque.cveDestinoFlete });
                    DbQuery.Parameters.Add(new SqlParameter("@CveTransporte", SqlDbType.Int) { Value = ordenesdeCorteEmpaqueEmpaque.cveTransporte });
                    DbQuery.Parameters.Add(new SqlParameter("@CveRemolque1", SqlDbType.Int) { Value = ordenesdeCorteEmpaqueEmpaque.cveRemolque1 });
                    DbQuery.Parameters.Add(new SqlParameter("@CveRemolque2", SqlDbType.Int) { Value = ordenesdeCorteEmpaqueEmpaque.cveRemolque2 });
                    DbQuery.Parameters.Add(new SqlParameter("@CveChofer", SqlDbType.Int) { Value = ordenesdeCorteEmpaqueEmpaque.cveChofer });
                    DbQuery.Parameters.Add(new SqlParameter("@noCargas", SqlDbType.Int) { Value = ordenesdeCorteEmpaqueEmpaque.noCargas });
                    DbQuery.Parameters.Add(new SqlParameter("@ImporteFlete", SqlDbType.Money) { Value = ordenesdeCorteEmpaqueEmpaque.importeFlete });
                    DbQuery.Parameters.Add(new SqlParameter("@Peso", SqlDbType.Money) { Value = ordenesdeCorteEmpaqueEmpaque.peso });
                    DbQuery.Parameters.Add(new SqlParameter("@CveInterExter", SqlDbType.Int) { Value = ordenesdeCorteEmpaqueEmpaque.cveInterExter });
                    DbQuery.Parameters.Add(new SqlParameter("@BinsJavas", SqlDbType.Money) { Value = ordenesdeCorteEmpaqueEmpaque.binsJavas });
                    DbQuery.Parameters.Add(new SqlParameter("@FacturaInterna", SqlDbType.Money) { Value = ordenesdeCorteEmpaqueEmpaque.facturaInterna });
                    DbQuery.Parameters.Add(new SqlParameter("@observaciones", SqlDbType.VarChar) { Value = ordenesdeCorteEmpaqueEmpaque.observaciones });
                    DbQuery.Parameters.Add(new SqlParameter("@Estatus", SqlDbType.Bit) { Value = ordenesdeCorteEmpaqueEmpaque.estatus });
                    DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int) { Value = ordenesdeCorteEmpaqueEmpaque.cveUsuario });
                    DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = ordenesdeCorteEmpaqueEmpaque.cveEmpresa });
                    DbQuery.Parameters.Add(new SqlParameter("@CortesList", SqlDbType.Xml) { Value = xmlCortesList == null ? (Object)DBNull.Value : xmlCortesList.ToString() });
                }

                // No return-value parameter is registered here. The call is a plain non-query, and
                // the object is echoed back as sent.
                DbQuery.ExecuteNonQuery();
                response.Result = ordenesdeCorteEmpaqueEmpaque;
                response.IsSuccess = true;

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
        /// <summary>
        /// Removes one grouped cut-order record by key, passing the user and company keys as well.
        /// The bool result reports only whether execution finished without an exception.
        /// </summary>
        public ResponseModel<bool> OrdenesdeCorteEmpaqueEmpaqueRemove(OrdenesdeCorteEmpaqueEmpaqueGetRequest ordenesdeCorteEmpaqueEmpaque)
        {
            ResponseModel<bool> response = new ResponseModel<bool>();

            try
            {
                DataCommand("PA_FendaVex_OrdenesdeCorteEmpaqueEmpaqueRemove", CommandType.StoredProcedure);

                if (StartConnection())
                {

                    //Inputs
                    DbQuery.Parameters.Add(new SqlParameter("@cveEmpaqueEmpaque", SqlDbType.Int) { Value = ordenesdeCorteEmpaqueEmpaque.cveEmpaqueEmpaque });
                    DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int) { Value = ordenesdeCorteEmpaqueEmpaque.cveUsuario });
                    DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = ordenesdeCorteEmpaqueEmpaque.cveEmpresa });


                }

                DbQuery.ExecuteNonQuery();
                // As in RemolqueRemove, Result and IsSuccess carry the same value on each path.
                response.Result = true;
                response.IsSuccess = true;

            }
            catch (Exception ex)
            {
                SaveError(ex);
                response.Result = false;
                response.IsSuccess = false;
            }

            CloseConnection();

            return response;
        }

        /// <summary>
        /// Reads taxi rows filtered by taxi key, user and company. The filtering itself is done by
        /// the procedure.
        /// </summary>
        public ResponseModel<List<TaxiResponse>> TaxiGet(TaxiGetRequest taxi)
        {
            ResponseModel<List<TaxiResponse>> response = new ResponseModel<List<TaxiResponse>>();

            try
            {
                DataCommand("PA_FendaVex_TaxiGet", CommandType.StoredProcedure);

                if (StartConnection())
                {

                    //Inputs
                    DbQuery.Parameters.Add(new SqlParameter("@CveTaxi", SqlDbType.Int) { Value = taxi.cveTaxi });
                    DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int) { Value = taxi.cveUsuario });
                    DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = taxi.cveEmpresa });

                }

                response.Result = QueryToList<TaxiResponse>();
                // A non-null list means success, so no matching taxis gives an empty list rather
                // than a failure.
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

        /// <summary>
        /// Inserts a taxi from its name and status. Unlike the grouped cut-order Add, no new key is
        /// read back, so the returned object carries whatever key the caller set.
        /// </summary>
        public ResponseModel<TaxiResponse> TaxiAdd(TaxiResponse taxi)
        {
            ResponseModel<TaxiResponse> response = new ResponseModel<TaxiResponse>();

            try
            {
                DataCommand("PA_FendaVex_TaxiAdd", CommandType.StoredProcedure);

                if (StartConnection())
                {

                    //Inputs
                    DbQuery.Parameters.Add(new SqlParameter("@Taxi", SqlDbType.VarChar) { Value = taxi.taxi });
                    DbQuery.Parameters.Add(new SqlParameter("@Estatus", SqlDbType.Bit) { Value = taxi.estatus });
                    DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int) { Value = taxi.cveUsuario });
                    DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = taxi.cveEmpresa });


                }

                DbQuery.ExecuteNonQuery();
                // The input object is returned as sent once the insert runs without an exception.
                response.Result = taxi;
                response.IsSuccess = true;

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
