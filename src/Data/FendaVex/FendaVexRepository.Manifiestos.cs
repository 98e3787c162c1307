/*
 * Wraps SQL Server stored procedures for manifest product lines and for freight prices between an
 * origin and a destination manifest: a single add, two batch adds, an update and a removal for
 * lines, and a query, add, update and removal for prices. Each method builds a response model and
 * names the procedure with DataCommand. It then calls StartConnection and binds typed parameters
 * to the shared DbQuery command, including a VarChar(max) output parameter @ErrorMostrarGARVOVAN.
 * It runs the command with ExecuteNonQuery, or with QueryToList in the freight-price query, and
 * copies the output message into the model. CloseConnection is called after the try/catch. The two
 * batch methods first serialize their product list into one XML document sent as a single Xml
 * parameter. Exceptions are caught and handed to SaveError instead of being rethrown, and the
 * model then reports IsSuccess false with a false or null Result.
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
        #region "Manifiesto_PS"
        public ResponseModel<bool> Manifiesto_PSListAdd(Manifiesto_PSListRequest manifiesto_PS)
        {
            // The model starts with default values. Both the success path and the catch block set
            // Result and IsSuccess explicitly before the method returns.
            ResponseModel<bool> model = new ResponseModel<bool>();
            try
            {
                #region "Parse List To XML"
                // Stays null unless the list has at least one item, and that null is what selects
                // DBNull.Value for @Productos further down.
                XDocument Productos = null;
                if (manifiesto_PS.productos != null && manifiesto_PS.productos.Count > 0)
                {
                    // Builds one root productos element with one producto child per list item,
                    // with the fields in the order listed. For two items the text has the shape
                    // <productos><producto><CveTipo>..</CveTipo>...<Precio>..</Precio></producto><producto>...</producto></productos>.
                    // The procedure receives exactly these element names, so renaming one here
                    // changes what it is sent.
                    Productos = new XDocument(
                        new XElement("productos",
                            from x in manifiesto_PS.productos
                            select new XElement("producto",
                                new XElement("CveTipo", x.cveTipo),
                                new XElement("CveFruto", x.cveFruto),
                                new XElement("CveTipoFruto", x.cveTipoFruto),
                                new XElement("CveEtiqueta", x.cveEtiqueta),
                                new XElement("CveCalidad", x.cveCalidad),
                                new XElement("CveTalla", x.cveTalla),
                                new XElement("Cantidad", x.cantidad),
                                new XElement("KilosRecibidos", x.kilosRecibidos),
                                new XElement("KilosMerma", x.kilosMerma),
                                new XElement("Precio", x.precio)
                            )
                        )
                    );
                }
                #endregion
                DataCommand("PA_FendaVex_Manifiesto_PSListAdd", CommandType.StoredProcedure);
                if (StartConnection())
                {
                    // cveManifiesto ties every product in the XML to one parent manifest, because
                    // the producto elements carry no manifest key of their own.
                    DbQuery.Parameters.Add(new SqlParameter("@CveManifiesto", SqlDbType.Int) { Value = manifiesto_PS.cveManifiesto });
                    // The XML goes as its string form. The cast to object lets DBNull.Value and a
                    // string share one conditional expression.
                    DbQuery.Parameters.Add(new SqlParameter("@Productos", SqlDbType.Xml) { Value = Productos == null ? (object)DBNull.Value : Productos.ToString() });
                    DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int) { Value = manifiesto_PS.cveUsuario });
                    DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = manifiesto_PS.cveEmpresa });
                    // A size of -1 makes this VarChar(max), so the procedure's message is not cut
                    // to a fixed length.
                    DbQuery.Parameters.Add(new SqlParameter("@ErrorMostrarGARVOVAN", SqlDbType.VarChar, -1) { Value = "", Direction = ParameterDirection.Output });
                }
                DbQuery.ExecuteNonQuery();
                // Output parameters are filled only after execution, so this read must stay after
                // ExecuteNonQuery. Result true means only that no exception was raised. Any
                // message the procedure sets comes back in ErrorMostrarGARVOVAN, and callers must check
                // it.
                model.ErrorMostrarGARVOVAN = DbQuery.Parameters["@ErrorMostrarGARVOVAN"].Value.ToString();
                model.Result = true;
                model.IsSuccess = true;
            }
            catch (Exception ex)
            {
                // Any exception inside the try, whether from building the XML, binding parameters
                // or executing, ends here. SaveError receives it, Result becomes false, and
                // ErrorMostrarGARVOVAN keeps whatever value the model already had.
                this.SaveError(ex);
                model.Result = false;
                model.IsSuccess = false;
            }
            // Sits after the try/catch instead of inside it, so CloseConnection is reached on both
            // the success path and the failure path.
            this.CloseConnection();
            return model;
        }
        /// <summary>
        /// Batch variant B. Each product also carries the cut-order, pallet and juice-pallet keys
        /// ahead of the product fields, and the call goes to PA_FendaVex_Manifiesto_PSListAddB.
        /// </summary>
        public ResponseModel<bool> Manifiesto_PSListBAdd(Manifiesto_PSListRequestB manifiesto_PS)
        {
            ResponseModel<bool> model = new ResponseModel<bool>();
            try
            {
                #region "Parse List To XML"
                XDocument Productos = null;
                if (manifiesto_PS.productos != null && manifiesto_PS.productos.Count > 0)
                {
                    // Uses the same layout as the first batch method, but the three order and
                    // pallet keys come first, and the KilosRecibidos element is filled from the
                    // item's kilogramos property. With an empty list the document stays null and
                    // @Productos goes as SQL NULL.
                    Productos = new XDocument(
                        new XElement("productos",
                            from x in manifiesto_PS.productos
                            select new XElement("producto",
                                new XElement("CveOrdendeCorte", x.cveOrdendeCorte),
                                new XElement("CveOCPYSPallet", x.cveOCPYSPallet),
                                new XElement("CveOrdendeCorteJugoPallet", x.cveOrdendeCorteJugoPallet),
                                new XElement("CveTipo", x.cveTipo),
                                new XElement("CveFruto", x.cveFruto),
                                new XElement("CveTipoFruto", x.cveTipoFruto),
                                new XElement("CveEtiqueta", x.cveEtiqueta),
                                new XElement("CveCalidad", x.cveCalidad),
                                new XElement("CveTalla", x.cveTalla),
                                new XElement("Cantidad", x.cantidad),
                                new XElement("KilosRecibidos", x.kilogramos),
                                new XElement("KilosMerma", x.kilosMerma),
                                new XElement("Precio", x.precio)
                            )
                        )
                    );
                }
                #endregion
                // The procedure name is the only difference from the first batch method. The
                // scalar parameters and the output handling are identical.
                DataCommand("PA_FendaVex_Manifiesto_PSListAddB", CommandType.StoredProcedure);
                if (StartConnection())
                {
                    DbQuery.Parameters.Add(new SqlParameter("@CveManifiesto", SqlDbType.Int) { Value = manifiesto_PS.cveManifiesto });
                    DbQuery.Parameters.Add(new SqlParameter("@Productos", SqlDbType.Xml) { Value = Productos == null ? (object)DBNull.Value : Productos.ToString() });
                    DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int) { Value = manifiesto_PS.cveUsuario });
                    DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = manifiesto_PS.cveEmpresa });
                    DbQuery.Parameters.Add(new SqlParameter("@ErrorMostrarGARVOVAN", SqlDbType.VarChar, -1) { Value = "", Direction = ParameterDirection.Output });
                }
                DbQuery.ExecuteNonQuery();
                // As in the first batch method, the message is read only after execution. Result
                // true does not by itself mean the procedure accepted the rows.
                model.ErrorMostrarGARVOVAN = DbQuery.Parameters["@ErrorMostrarGARVOVAN"].Value.ToString();
                model.Result = true;
                model.IsSuccess = true;
            }
            catch (Exception ex)
            {
                this.SaveError(ex);
                model.Result = false;
                model.IsSuccess = false;
            }
            this.CloseConnection();
            return model;
        }
        /// <summary>
        /// Inserts one manifest product line, with each field bound as its own typed parameter
        /// instead of XML. On success, Result is the same object the caller passed in. Nothing from
        /// the database except the ErrorMostrarGARVOVAN message is copied into the model.
        /// </summary>
        public ResponseModel<Manifiesto_PSResponse> Manifiesto_PSAdd(Manifiesto_PSResponse manifiesto_PS)
        {
            ResponseModel<Manifiesto_PSResponse> model = new ResponseModel<Manifiesto_PSResponse>();
            try
            {
                DataCommand("PA_FendaVex_Manifiesto_PSAdd", CommandType.StoredProcedure);
                if (StartConnection())
                {
                    // There is no null check on the request here. A null request throws while its
                    // fields are read, and the catch block turns that into a null Result with
                    // IsSuccess false.
                    DbQuery.Parameters.Add(new SqlParameter("@CveManifiesto", SqlDbType.Int) { Value = manifiesto_PS.cveManifiesto });
                    DbQuery.Parameters.Add(new SqlParameter("@CveTipo", SqlDbType.Int) { Value = manifiesto_PS.cveTipo });
                    DbQuery.Parameters.Add(new SqlParameter("@CveFruto", SqlDbType.Int) { Value = manifiesto_PS.cveFruto });
                    DbQuery.Parameters.Add(new SqlParameter("@CveTipoFruto", SqlDbType.Int) { Value = manifiesto_PS.cveTipoFruto });
                    DbQuery.Parameters.Add(new SqlParameter("@CveEtiqueta", SqlDbType.Int) { Value = manifiesto_PS.cveEtiqueta });
                    DbQuery.Parameters.Add(new SqlParameter("@CveCalidad", SqlDbType.Int) { Value = manifiesto_PS.cveCalidad });
                    DbQuery.Parameters.Add(new SqlParameter("@CveTalla", SqlDbType.Int) { Value = manifiesto_PS.cveTalla });
                    // Cantidad and both kilo fields go as Decimal with no precision or scale set
                    // here, so SqlClient infers them from each value.
                    DbQuery.Parameters.Add(new SqlParameter("@Cantidad", SqlDbType.Decimal) { Value = manifiesto_PS.cantidad });
                    DbQuery.Parameters.Add(new SqlParameter("@KilosRecibidos", SqlDbType.Decimal) { Value = manifiesto_PS.kilosRecibidos });
                    DbQuery.Parameters.Add(new SqlParameter("@KilosMerma", SqlDbType.Decimal) { Value = manifiesto_PS.kilosMerma });
                    DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int) { Value = manifiesto_PS.cveUsuario });
                    DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = manifiesto_PS.cveEmpresa });
                    DbQuery.Parameters.Add(new SqlParameter("@ErrorMostrarGARVOVAN", SqlDbType.VarChar, -1) { Value = "", Direction = ParameterDirection.Output });
                }
                DbQuery.ExecuteNonQuery();
                model.ErrorMostrarGARVOVAN = DbQuery.Parameters["@ErrorMostrarGARVOVAN"].Value.ToString();
                model.Result = manifiesto_PS;
                model.IsSuccess = true;
            }
            catch (Exception ex)
            {
                this.SaveError(ex);
                // Failure yields a null Result here, while the bool-returning methods yield false.
                // Callers must check IsSuccess or test for null accordingly.
                model.Result = null;
                model.IsSuccess = false;
            }
            this.CloseConnection();
            return model;
        }
        /// <summary>
        /// Updates one existing product line selected by cveManifiestoPS. Apart from that leading
        /// key, it sends the same parameters in the same order as Manifiesto_PSAdd, and like it
        /// returns the caller's object as Result.
        /// </summary>
        public ResponseModel<Manifiesto_PSResponse> Manifiesto_PSUp(Manifiesto_PSResponse manifiesto_PS)
        {
            ResponseModel<Manifiesto_PSResponse> model = new ResponseModel<Manifiesto_PSResponse>();
            try
            {
                DataCommand("PA_FendaVex_Manifiesto_PSUp", CommandType.StoredProcedure);
                if (StartConnection())
                {
                    DbQuery.Parameters.Add(new SqlParameter("@CveManifiestoPS", SqlDbType.Int) { Value = manifiesto_PS.cveManifiestoPS });
                    DbQuery.Parameters.Add(new SqlParameter("@CveManifiesto", SqlDbType.Int) { Value = manifiesto_PS.cveManifiesto });
                    DbQuery.Parameters.Add(new SqlParameter("@CveTipo", SqlDbType.Int) { Value = manifiesto_PS.cveTipo });
                    DbQuery.Parameters.Add(new SqlParameter("@CveFruto", SqlDbType.Int) { Value = manifiesto_PS.cveFruto });
                    DbQuery.Parameters.Add(new SqlParameter("@CveTipoFruto", SqlDbType.Int) { Value = manifiesto_PS.cveTipoFruto });
                    DbQuery.Parameters.Add(new SqlParameter("@CveEtiqueta", SqlDbType.Int) { Value = manifiesto_PS.cveEtiqueta });
                    DbQuery.Parameters.Add(new SqlParameter("@CveCalidad", SqlDbType.Int) { Value = manifiesto_PS.cveCalidad });
                    DbQuery.Parameters.Add(new SqlParameter("@CveTalla", SqlDbType.Int) { Value = manifiesto_PS.cveTalla });
                    DbQuery.Parameters.Add(new SqlParameter("@Cantidad", SqlDbType.Decimal) { Value = manifiesto_PS.cantidad });
                    DbQuery.Parameters.Add(new SqlParameter("@KilosRecibidos", SqlDbType.Decimal) { Value = manifiesto_PS.kilosRecibidos });
                    DbQuery.Parameters.Add(new SqlParameter("@KilosMerma", SqlDbType.Decimal) { Value = manifiesto_PS.kilosMerma });
                    DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int) { Value = manifiesto_PS.cveUsuario });
                    DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = manifiesto_PS.cveEmpresa });
                    DbQuery.Parameters.Add(new SqlParameter("@ErrorMostrarGARVOVAN", SqlDbType.VarChar, -1) { Value = "", Direction = ParameterDirection.Output });
                }
                DbQuery.ExecuteNonQuery();
                model.ErrorMostrarGARVOVAN = DbQuery.Parameters["@ErrorMostrarGARVOVAN"].Value.ToString();
                // The returned object is the input unchanged, so it reflects what was sent, not
                // what the procedure stored.
                model.Result = manifiesto_PS;
                model.IsSuccess = true;
            }
            catch (Exception ex)
            {
                this.SaveError(ex);
                model.Result = null;
                model.IsSuccess = false;
            }
            this.CloseConnection();
            return model;
        }
        /// <summary>
        /// Removes one product line by cveManifiestoPS. The request type supplies only that key
        /// plus the user and company passed along with it.
        /// </summary>
        public ResponseModel<bool> Manifiesto_PSRemove(Manifiesto_PSGetRequest manifiesto_PS)
        {
            ResponseModel<bool> model = new ResponseModel<bool>();
            try
            {
                DataCommand("PA_FendaVex_Manifiesto_PSRemove", CommandType.StoredProcedure);
                if (StartConnection())
                {
                    DbQuery.Parameters.Add(new SqlParameter("@CveManifiestoPS", SqlDbType.Int) { Value = manifiesto_PS.cveManifiestoPS });
                    DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int) { Value = manifiesto_PS.cveUsuario });
                    DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = manifiesto_PS.cveEmpresa });
                    DbQuery.Parameters.Add(new SqlParameter("@ErrorMostrarGARVOVAN", SqlDbType.VarChar, -1) { Value = "", Direction = ParameterDirection.Output });
                }
                DbQuery.ExecuteNonQuery();
                model.ErrorMostrarGARVOVAN = DbQuery.Parameters["@ErrorMostrarGARVOVAN"].Value.ToString();
                // True means only that the call ran without an exception, not that a matching row
                // existed. Anything the procedure reports about the removal arrives in
                // ErrorMostrarGARVOVAN.
                model.Result = true;
                model.IsSuccess = true;
            }
            catch (Exception ex)
            {
                this.SaveError(ex);
                model.Result = false;
                model.IsSuccess = false;
            }
            this.CloseConnection();
            return model;
        }
        #endregion
        #region PrecioFleteManifiesto

        /// <summary>
        /// Queries freight prices filtered by date range, transport type, price key and origin and
        /// destination manifests. Every filter is sent exactly as given, so how zero or empty
        /// values behave as wildcards is decided by the procedure.
        /// </summary>
        public ResponseModel<List<PrecioFleteManifiestoResponse>> PrecioFleteManifiestoGet(PrecioFleteManifiestoGetRequest precioFleteManifiesto)
        {
            ResponseModel<List<PrecioFleteManifiestoResponse>> model = new ResponseModel<List<PrecioFleteManifiestoResponse>>();
            try
            {
                DataCommand("PA_FendaVex_PrecioFleteManifiestoGet", CommandType.StoredProcedure);
                if (StartConnection())
                {
                    // The date range goes as VarChar text, whereas the add and update methods send
                    // fecha as DateTime. The string format the caller chooses is therefore what
                    // reaches the procedure.
                    DbQuery.Parameters.Add(new SqlParameter("@FechaInicio", SqlDbType.VarChar) { Value = precioFleteManifiesto.fechaInicio });
                    DbQuery.Parameters.Add(new SqlParameter("@FechaFin", SqlDbType.VarChar) { Value = precioFleteManifiesto.fechaFin });
                    DbQuery.Parameters.Add(new SqlParameter("@CveTipoTransporte", SqlDbType.Int) { Value = precioFleteManifiesto.cveTipoTransporte });
                    DbQuery.Parameters.Add(new SqlParameter("@CvePrecioFleteManifiesto", SqlDbType.Int) { Value = precioFleteManifiesto.cvePrecioFleteManifiesto });
                    DbQuery.Parameters.Add(new SqlParameter("@CveManifiestoOrigen", SqlDbType.Int) { Value = precioFleteManifiesto.cveManifiestoOrigen });
                    DbQuery.Parameters.Add(new SqlParameter("@CveManifiestoDestino", SqlDbType.Int) { Value = precioFleteManifiesto.cveManifiestoDestino });
                    DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int) { Value = precioFleteManifiesto.cveUsuario });
                    DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = precioFleteManifiesto.cveEmpresa });
                    DbQuery.Parameters.Add(new SqlParameter("@ErrorMostrarGARVOVAN", SqlDbType.VarChar, -1) { Value = "", Direction = ParameterDirection.Output });
                }
                // QueryToList runs the command here in place of ExecuteNonQuery and supplies the
                // typed list placed in Result.
                model.Result = this.QueryToList<PrecioFleteManifiestoResponse>();
                // The output message is read only after QueryToList returns, because SQL Server
                // delivers output parameter values after the result rows.
                model.ErrorMostrarGARVOVAN = DbQuery.Parameters["@ErrorMostrarGARVOVAN"].Value.ToString();
                // Success depends only on the list being non-null. An empty list still counts as
                // success, so no matches shows up as Count zero, not as a failure.
                model.IsSuccess = model.Result != null ? true : false;
            }
            catch (Exception ex)
            {
                this.SaveError(ex);
                model.Result = null;
                model.IsSuccess = false;
            }
            this.CloseConnection();
            return model;
        }
        /// <summary>
        /// Inserts a freight price for one origin and destination manifest pair on a given date and
        /// transport type, together with its amount and status. On success it returns the caller's
        /// object as Result.
        /// </summary>
        public ResponseModel<PrecioFleteManifiestoResponse> PrecioFleteManifiestoAdd(PrecioFleteManifiestoResponse precioFleteManifiesto)
        {
            ResponseModel<PrecioFleteManifiestoResponse> model = new ResponseModel<PrecioFleteManifiestoResponse>();
            try
            {
                DataCommand("PA_FendaVex_PrecioFleteManifiestoAdd", CommandType.StoredProcedure);
                if (StartConnection())
                {
                    DbQuery.Parameters.Add(new SqlParameter("@Fecha", SqlDbType.DateTime) { Value = precioFleteManifiesto.fecha });
                    DbQuery.Parameters.Add(new SqlParameter("@CveTipoTransporte", SqlDbType.Int) { Value = precioFleteManifiesto.cveTipoTransporte });
                    DbQuery.Parameters.Add(new SqlParameter("@CveManifiestoOrigen", SqlDbType.Int) { Value = precioFleteManifiesto.cveManifiestoOrigen });
                    DbQuery.Parameters.Add(new SqlParameter("@CveManifiestoDestino", SqlDbType.Int) { Value = precioFleteManifiesto.cveManifiestoDestino });
                    // importe goes as Decimal with precision and scale left unset, as with the
                    // kilo fields of the product-line methods.
                    DbQuery.Parameters.Add(new SqlParameter("@Importe", SqlDbType.Decimal) { Value = precioFleteManifiesto.importe });
                    DbQuery.Parameters.Add(new SqlParameter("@Estatus", SqlDbType.Bit) { Value = precioFleteManifiesto.estatus });
                    DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int) { Value = precioFleteManifiesto.cveUsuario });
                    DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = precioFleteManifiesto.cveEmpresa });
                    DbQuery.Parameters.Add(new SqlParameter("@ErrorMostrarGARVOVAN", SqlDbType.VarChar, -1) { Value = "", Direction = ParameterDirection.Output });
                }
                DbQuery.ExecuteNonQuery();
                model.ErrorMostrarGARVOVAN = DbQuery.Parameters["@ErrorMostrarGARVOVAN"].Value.ToString();
                model.Result = precioFleteManifiesto;
                model.IsSuccess = true;
            }
            catch (Exception ex)
            {
                this.SaveError(ex);
                model.Result = null;
                model.IsSuccess = false;
            }
            this.CloseConnection();
            return model;
        }
        /// <summary>
        /// Takes the same parameters as PrecioFleteManifiestoAdd, plus the cvePrecioFleteManifiesto
        /// key that picks the row to change.
        /// </summary>
        public ResponseModel<PrecioFleteManifiestoResponse> PrecioFleteManifiestoUp(PrecioFleteManifiestoResponse precioFleteManifiesto)
        {
            ResponseModel<PrecioFleteManifiestoResponse> model = new ResponseModel<PrecioFleteManifiestoResponse>();
            try
            {
                DataCommand("PA_FendaVex_PrecioFleteManifiestoUp", CommandType.StoredProcedure);
                if (StartConnection())
                {
                    // This key is the only field that selects the row. The remaining parameters
                    // carry the values to be stored.
                    DbQuery.Parameters.Add(new SqlParameter("@CvePrecioFleteManifiesto", SqlDbType.Int) { Value = precioFleteManifiesto.cvePrecioFleteManifiesto });
                    DbQuery.Parameters.Add(new SqlParameter("@Fecha", SqlDbType.DateTime) { Value = precioFleteManifiesto.fecha });
                    DbQuery.Parameters.Add(new SqlParameter("@CveTipoTransporte", SqlDbType.Int) { Value = precioFleteManifiesto.cveTipoTransporte });
                    DbQuery.Parameters.Add(new SqlParameter("@CveManifiestoOrigen", SqlDbType.Int) { Value = precioFleteManifiesto.cveManifiestoOrigen });
                    DbQuery.Parameters.Add(new SqlParameter("@CveManifiestoDestino", SqlDbType.Int) { Value = precioFleteManifiesto.cveManifiestoDestino });
                    DbQuery.Parameters.Add(new SqlParameter("@Importe", SqlDbType.Decimal) { Value = precioFleteManifiesto.importe });
                    DbQuery.Parameters.Add(new SqlParameter("@Estatus", SqlDbType.Bit) { Value = precioFleteManifiesto.estatus });
                    DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int) { Value = precioFleteManifiesto.cveUsuario });
                    DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = precioFleteManifiesto.cveEmpresa });
                    DbQuery.Parameters.Add(new SqlParameter("@ErrorMostrarGARVOVAN", SqlDbType.VarChar, -1) { Value = "", Direction = ParameterDirection.Output });
                }
                DbQuery.ExecuteNonQuery();
                model.ErrorMostrarGARVOVAN = DbQuery.Parameters["@ErrorMostrarGARVOVAN"].Value.ToString();
                model.Result = precioFleteManifiesto;
                model.IsSuccess = true;
            }
            catch (Exception ex)
            {
                this.SaveError(ex);
                model.Result = null;
                model.IsSuccess = false;
            }
            this.CloseConnection();
            return model;
        }
        /// <summary>
        /// Removes one freight price by key. It reuses the query request type, but only the key,
        /// user and company are sent, so the date and manifest filters on that object play no part
        /// here.
        /// </summary>
        public ResponseModel<bool> PrecioFleteManifiestoRemove(PrecioFleteManifiestoGetRequest precioFleteManifiesto)
        {
            ResponseModel<bool> model = new ResponseModel<bool>();
            try
            {
                DataCommand("PA_FendaVex_PrecioFleteManifiestoRemove", CommandType.StoredProcedure);
                if (StartConnection())
                {
                    DbQuery.Parameters.Add(new SqlParameter("@CvePrecioFleteManifiesto", SqlDbType.Int) { Value = precioFleteManifiesto.cvePrecioFleteManifiesto });
                    DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int) { Value = precioFleteManifiesto.cveUsuario });
                    DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = precioFleteManifiesto.cveEmpresa });
                    DbQuery.Parameters.Add(new SqlParameter("@ErrorMostrarGARVOVAN", SqlDbType.VarChar, -1) { Value = "", Direction = ParameterDirection.Output });
                }
                DbQuery.ExecuteNonQuery();
                model.ErrorMostrarGARVOVAN = DbQuery.Parameters["@ErrorMostrarGARVOVAN"].Value.ToString();
                // As with the product-line removal, true only means no exception was raised. The
                // procedure's own outcome is in ErrorMostrarGARVOVAN.
                model.Result = true;
                model.IsSuccess = true;
            }
            catch (Exception ex)
            {
                this.SaveError(ex);
                model.Result = false;
                model.IsSuccess = false;
            }
            this.CloseConnection();
            return model;
        }

        #endregion
    }
}
