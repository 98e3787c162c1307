/*
 * Reads point-of-sale catalogs (companies, units, currencies, products, clients, users,
 * promotions, inventory concepts and more) from SQL Server stored procedures, one method per
 * procedure. Each method uses the same order on state inherited from BaseDBConnection: DataCommand
 * gets the procedure name, explicitly typed SqlParameters are added to DbQuery, StartConnection
 * opens the connection, QueryToList maps the rows, and CloseConnection runs after the try/catch.
 * The ResponseModel wrapper is built only once the rows have been read, so a caller receives
 * either a wrapper holding QueryToList's result or null. Caught exceptions go to SaveError and are
 * not rethrown.
 */
using DalleTo.SIGAPI.Helpers;
using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.Pos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DalleTo.SIGAPI.Data.Pos
{
    /// <summary>
    /// POS catalogs, one PA_Pos_<Entity>Get procedure each. Every method returns null when the
    /// connection cannot be opened or the query fails; PosService treats that as the error.
    /// </summary>
    public class PosRepository : BaseDBConnection
    {
        /// <summary>
        /// Passes the connection string and ModuleError.Default on to BaseDBConnection; the class
        /// declares no fields of its own.
        /// </summary>
        public PosRepository(string connectionString) : base(connectionString, ModuleError.Default)
        {
        }

        /// <summary>
        /// All six filters are sent to PA_Pos_EmpresasGet exactly as received, with 0 going as an
        /// int 0. A null string leaves the parameter's Value null, which SqlClient treats as not
        /// supplied. The procedure's own default then applies, or the call throws and the method
        /// returns null if it has no default. What each value means as a filter is decided inside
        /// the procedure.
        /// </summary>
        public ResponseModel<List<PosEmpresa>> GetEmpresas(int cveEmpresa, string empresa, string rfc, string telefono, string contacto, int cveUsuarioEmpresas)
        {
            ResponseModel<List<PosEmpresa>> response = null;
            try
            {
                DataCommand("PA_Pos_EmpresasGet", CommandType.StoredProcedure);

                // Each parameter has an explicit SqlDbType, so the value goes as that SQL type
                // rather than one inferred from the .NET value; the VarChar parameters get no
                // size, so the length comes from the string sent.
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = cveEmpresa });
                DbQuery.Parameters.Add(new SqlParameter("@Empresa", SqlDbType.VarChar) { Value = empresa });
                DbQuery.Parameters.Add(new SqlParameter("@RFC", SqlDbType.VarChar) { Value = rfc });
                DbQuery.Parameters.Add(new SqlParameter("@Telefono", SqlDbType.VarChar) { Value = telefono });
                DbQuery.Parameters.Add(new SqlParameter("@Contacto", SqlDbType.VarChar) { Value = contacto });
                DbQuery.Parameters.Add(new SqlParameter("@CveUsuarioEmpresas", SqlDbType.Int) { Value = cveUsuarioEmpresas });

                // StartConnection's result is checked rather than assumed. When it returns false,
                // nothing is read and nothing is thrown, so response stays null without this
                // method calling SaveError.
                if (StartConnection())
                {
                    // The wrapper is built only after QueryToList has finished, so a read that
                    // throws leaves response null rather than a wrapper with a partial Result;
                    // only Result is set, and any other ResponseModel member keeps its default.
                    response = new ResponseModel<List<PosEmpresa>> { Result = QueryToList<PosEmpresa>() };
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            // Runs after the catch, so the connection is closed after both a successful read and
            // an exception handled by SaveError; every method in this class ends this way.
            CloseConnection();
            return response;
        }

        /// <summary>
        /// Takes only the company key, and like every int in this class it is sent unchanged, so 0
        /// or a negative key reaches the procedure as is.
        /// </summary>
        public ResponseModel<List<PosUnidadMedida>> GetUnidadesMedida(int cveEmpresa)
        {
            ResponseModel<List<PosUnidadMedida>> response = null;
            try
            {
                DataCommand("PA_Pos_UnidadesMedidaGet", CommandType.StoredProcedure);

                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = cveEmpresa });

                if (StartConnection())
                {
                    response = new ResponseModel<List<PosUnidadMedida>> { Result = QueryToList<PosUnidadMedida>() };
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return response;
        }

        /// <summary>
        /// No parameters are added, so any parameter PA_Pos_MonedasGet declares must have a
        /// default, or the call throws and the method returns null.
        /// </summary>
        public ResponseModel<List<PosMoneda>> GetMonedas()
        {
            ResponseModel<List<PosMoneda>> response = null;
            try
            {
                DataCommand("PA_Pos_MonedasGet", CommandType.StoredProcedure);

                if (StartConnection())
                {
                    response = new ResponseModel<List<PosMoneda>> { Result = QueryToList<PosMoneda>() };
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return response;
        }

        /// <summary>
        /// The seventeen arguments map one-to-one and in order onto the seventeen SqlParameters
        /// below. When one is added, the C# parameter, the SqlParameter name and its SqlDbType all
        /// have to match the procedure. Twelve of the arguments are int, so two swapped ints in a
        /// positional call still compile and only change which filter receives each value.
        /// </summary>
        public ResponseModel<List<PosProductoServicio>> GetProductosServicios(int cvePS, int cveClasificacion, int cveEmpresa, string codigo, string numeroParte, string codigoBarras, string pS, int esPaquete, int cveSubProyecto, int aplicaParaVenta, int estado, int cveClasificacionCosto, int cveTipoPS, int cveCompuesto, string sATClavePS, int topSelect, int cveMarca)
        {
            ResponseModel<List<PosProductoServicio>> response = null;
            try
            {
                DataCommand("PA_Pos_ProductosServiciosGet", CommandType.StoredProcedure);

                DbQuery.Parameters.Add(new SqlParameter("@CvePS", SqlDbType.Int) { Value = cvePS });
                DbQuery.Parameters.Add(new SqlParameter("@CveClasificacion", SqlDbType.Int) { Value = cveClasificacion });
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = cveEmpresa });
                DbQuery.Parameters.Add(new SqlParameter("@Codigo", SqlDbType.VarChar) { Value = codigo });
                DbQuery.Parameters.Add(new SqlParameter("@NumeroParte", SqlDbType.VarChar) { Value = numeroParte });
                DbQuery.Parameters.Add(new SqlParameter("@CodigoBarras", SqlDbType.VarChar) { Value = codigoBarras });
                DbQuery.Parameters.Add(new SqlParameter("@PS", SqlDbType.VarChar) { Value = pS });
                // EsPaquete and AplicaParaVenta are sent as Int, not Bit, so any int the caller
                // passes, not just 0 or 1, reaches the procedure.
                DbQuery.Parameters.Add(new SqlParameter("@EsPaquete", SqlDbType.Int) { Value = esPaquete });
                DbQuery.Parameters.Add(new SqlParameter("@CveSubProyecto", SqlDbType.Int) { Value = cveSubProyecto });
                DbQuery.Parameters.Add(new SqlParameter("@AplicaParaVenta", SqlDbType.Int) { Value = aplicaParaVenta });
                DbQuery.Parameters.Add(new SqlParameter("@Estado", SqlDbType.Int) { Value = estado });
                DbQuery.Parameters.Add(new SqlParameter("@CveClasificacionCosto", SqlDbType.Int) { Value = cveClasificacionCosto });
                DbQuery.Parameters.Add(new SqlParameter("@CveTipoPS", SqlDbType.Int) { Value = cveTipoPS });
                DbQuery.Parameters.Add(new SqlParameter("@CveCompuesto", SqlDbType.Int) { Value = cveCompuesto });
                DbQuery.Parameters.Add(new SqlParameter("@SATClavePS", SqlDbType.VarChar) { Value = sATClavePS });
                // TopSelect is passed through as a plain int like the filters; any limit it puts
                // on the rows is applied by the procedure, not here.
                DbQuery.Parameters.Add(new SqlParameter("@TopSelect", SqlDbType.Int) { Value = topSelect });
                DbQuery.Parameters.Add(new SqlParameter("@CveMarca", SqlDbType.Int) { Value = cveMarca });

                if (StartConnection())
                {
                    response = new ResponseModel<List<PosProductoServicio>> { Result = QueryToList<PosProductoServicio>() };
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return response;
        }

        public ResponseModel<List<PosClasificacion>> GetClasificaciones(int cveEmpresa, int tipo)
        {
            ResponseModel<List<PosClasificacion>> response = null;
            try
            {
                DataCommand("PA_Pos_ClasificacionesGet", CommandType.StoredProcedure);

                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = cveEmpresa });
                DbQuery.Parameters.Add(new SqlParameter("@Tipo", SqlDbType.Int) { Value = tipo });

                if (StartConnection())
                {
                    response = new ResponseModel<List<PosClasificacion>> { Result = QueryToList<PosClasificacion>() };
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return response;
        }

        /// <summary>
        /// Mirrors GetClasificaciones parameter for parameter; only the procedure name and the row
        /// type given to QueryToList differ.
        /// </summary>
        public ResponseModel<List<PosCategoria>> GetCategorias(int cveEmpresa, int tipo)
        {
            ResponseModel<List<PosCategoria>> response = null;
            try
            {
                DataCommand("PA_Pos_CategoriasGet", CommandType.StoredProcedure);

                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = cveEmpresa });
                DbQuery.Parameters.Add(new SqlParameter("@Tipo", SqlDbType.Int) { Value = tipo });

                if (StartConnection())
                {
                    response = new ResponseModel<List<PosCategoria>> { Result = QueryToList<PosCategoria>() };
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return response;
        }

        /// <summary>
        /// Unlike PlaneacionRepository.GetSubProyectos, which sends a request object to a
        /// user-scoped procedure, this takes only a company key and calls PA_Pos_SubProyectosGet.
        /// </summary>
        public ResponseModel<List<PosSubProyecto>> GetSubProyectos(int cveEmpresa)
        {
            ResponseModel<List<PosSubProyecto>> response = null;
            try
            {
                DataCommand("PA_Pos_SubProyectosGet", CommandType.StoredProcedure);

                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = cveEmpresa });

                if (StartConnection())
                {
                    response = new ResponseModel<List<PosSubProyecto>> { Result = QueryToList<PosSubProyecto>() };
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return response;
        }

        /// <summary>
        /// Parameterless like GetMonedas; the list is exactly what PA_Pos_MetodosPagoGet returns,
        /// with no filtering in this class.
        /// </summary>
        public ResponseModel<List<PosMetodoPago>> GetMetodosPago()
        {
            ResponseModel<List<PosMetodoPago>> response = null;
            try
            {
                DataCommand("PA_Pos_MetodosPagoGet", CommandType.StoredProcedure);

                if (StartConnection())
                {
                    response = new ResponseModel<List<PosMetodoPago>> { Result = QueryToList<PosMetodoPago>() };
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return response;
        }

        /// <summary>
        /// The nineteen arguments become nineteen SqlParameters in the same order. Notificar and
        /// Cuenta are strings sent as VarChar, while neighbouring fields such as PermiteCredito and
        /// Estatus go as Int. A null notificar or cuenta is left unsent like every other null
        /// string here.
        /// </summary>
        public ResponseModel<List<PosCliente>> GetClientes(int cveCliente, string nombre, string codigo, string nombreCorto, string rfc, string telefono, string mail, int cveSubProyecto, int cveEmpresa, int estatus, string notificar, int cvePrecioLista, int cveClienteClasificacion, int tipoCliente, int cveVendedor, int permiteCredito, int topSelect, int cveUsuarioConsulta, string cuenta)
        {
            ResponseModel<List<PosCliente>> response = null;
            try
            {
                DataCommand("PA_Pos_ClientesGet", CommandType.StoredProcedure);

                DbQuery.Parameters.Add(new SqlParameter("@CveCliente", SqlDbType.Int) { Value = cveCliente });
                DbQuery.Parameters.Add(new SqlParameter("@Nombre", SqlDbType.VarChar) { Value = nombre });
                DbQuery.Parameters.Add(new SqlParameter("@Codigo", SqlDbType.VarChar) { Value = codigo });
                DbQuery.Parameters.Add(new SqlParameter("@NombreCorto", SqlDbType.VarChar) { Value = nombreCorto });
                DbQuery.Parameters.Add(new SqlParameter("@RFC", SqlDbType.VarChar) { Value = rfc });
                DbQuery.Parameters.Add(new SqlParameter("@Telefono", SqlDbType.VarChar) { Value = telefono });
                DbQuery.Parameters.Add(new SqlParameter("@Mail", SqlDbType.VarChar) { Value = mail });
                DbQuery.Parameters.Add(new SqlParameter("@CveSubProyecto", SqlDbType.Int) { Value = cveSubProyecto });
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = cveEmpresa });
                DbQuery.Parameters.Add(new SqlParameter("@Estatus", SqlDbType.Int) { Value = estatus });
                DbQuery.Parameters.Add(new SqlParameter("@Notificar", SqlDbType.VarChar) { Value = notificar });
                DbQuery.Parameters.Add(new SqlParameter("@CvePrecioLista", SqlDbType.Int) { Value = cvePrecioLista });
                DbQuery.Parameters.Add(new SqlParameter("@CveClienteClasificacion", SqlDbType.Int) { Value = cveClienteClasificacion });
                DbQuery.Parameters.Add(new SqlParameter("@TipoCliente", SqlDbType.Int) { Value = tipoCliente });
                DbQuery.Parameters.Add(new SqlParameter("@CveVendedor", SqlDbType.Int) { Value = cveVendedor });
                DbQuery.Parameters.Add(new SqlParameter("@PermiteCredito", SqlDbType.Int) { Value = permiteCredito });
                DbQuery.Parameters.Add(new SqlParameter("@TopSelect", SqlDbType.Int) { Value = topSelect });
                DbQuery.Parameters.Add(new SqlParameter("@CveUsuarioConsulta", SqlDbType.Int) { Value = cveUsuarioConsulta });
                DbQuery.Parameters.Add(new SqlParameter("@Cuenta", SqlDbType.VarChar) { Value = cuenta });

                if (StartConnection())
                {
                    response = new ResponseModel<List<PosCliente>> { Result = QueryToList<PosCliente>() };
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return response;
        }

        /// <summary>
        /// A key that matches no row is not an error here, because only an exception or a failed
        /// open yields null; otherwise the caller gets a wrapper around whatever QueryToList
        /// returned.
        /// </summary>
        public ResponseModel<List<PosProceso>> GetProcesos(int cveProceso)
        {
            ResponseModel<List<PosProceso>> response = null;
            try
            {
                DataCommand("PA_Pos_ProcesosGet", CommandType.StoredProcedure);

                DbQuery.Parameters.Add(new SqlParameter("@CveProceso", SqlDbType.Int) { Value = cveProceso });

                if (StartConnection())
                {
                    response = new ResponseModel<List<PosProceso>> { Result = QueryToList<PosProceso>() };
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return response;
        }

        public ResponseModel<List<PosUsuario>> GetUsuarios(int cveUsuario, int cveRol, int CveUsuarioControlado, string usuario, string contraseña, bool esLogIn, int cveUsuarioControlado, int cvePlataforma, int estatus)
        {
            ResponseModel<List<PosUsuario>> response = null;
            try
            {
                DataCommand("PA_Pos_UsuariosGet", CommandType.StoredProcedure);

                DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int) { Value = cveUsuario });
                DbQuery.Parameters.Add(new SqlParameter("@CveRol", SqlDbType.Int) { Value = cveRol });
                DbQuery.Parameters.Add(new SqlParameter("@CveUsuarioControlado", SqlDbType.Int) { Value = CveUsuarioControlado });
                DbQuery.Parameters.Add(new SqlParameter("@Usuario", SqlDbType.VarChar) { Value = usuario });
                DbQuery.Parameters.Add(new SqlParameter("@Contraseña", SqlDbType.VarChar) { Value = contraseña });
                // esLogIn goes as Bit, so true and false reach the procedure as 1 and 0.
                DbQuery.Parameters.Add(new SqlParameter("@EsLogIn", SqlDbType.Bit) { Value = esLogIn });
                // SQL Server parameter names ignore case, so the optional one is told apart by its suffix.
                DbQuery.Parameters.Add(new SqlParameter("@CveUsuarioControlado2", SqlDbType.Int) { Value = cveUsuarioControlado });
                DbQuery.Parameters.Add(new SqlParameter("@CvePlataforma", SqlDbType.Int) { Value = cvePlataforma });
                // @Estatus is an int here, as in GetClientes and GetPromociones, and it is passed
                // through without any range check.
                DbQuery.Parameters.Add(new SqlParameter("@Estatus", SqlDbType.Int) { Value = estatus });

                if (StartConnection())
                {
                    response = new ResponseModel<List<PosUsuario>> { Result = QueryToList<PosUsuario>() };
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return response;
        }

        /// <summary>
        /// The two user keys are separate ints, so swapping them at the call site still compiles
        /// and simply changes which user each parameter names.
        /// </summary>
        public ResponseModel<List<PosUsuarioProceso>> GetUsuariosProcesos(int cveUsuario, int cveUsuarioActual)
        {
            ResponseModel<List<PosUsuarioProceso>> response = null;
            try
            {
                DataCommand("PA_Pos_UsuariosProcesosGet", CommandType.StoredProcedure);

                DbQuery.Parameters.Add(new SqlParameter("@CveUsuario", SqlDbType.Int) { Value = cveUsuario });
                DbQuery.Parameters.Add(new SqlParameter("@CveUsuarioActual", SqlDbType.Int) { Value = cveUsuarioActual });

                if (StartConnection())
                {
                    response = new ResponseModel<List<PosUsuarioProceso>> { Result = QueryToList<PosUsuarioProceso>() };
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return response;
        }

        /// <summary>
        /// Has the same single-key shape as GetUnidadesMedida; the rows from PA_Pos_VendedoresGet
        /// are mapped to PosVendedor by QueryToList.
        /// </summary>
        public ResponseModel<List<PosVendedor>> GetVendedores(int cveEmpresa)
        {
            ResponseModel<List<PosVendedor>> response = null;
            try
            {
                DataCommand("PA_Pos_VendedoresGet", CommandType.StoredProcedure);

                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = cveEmpresa });

                if (StartConnection())
                {
                    response = new ResponseModel<List<PosVendedor>> { Result = QueryToList<PosVendedor>() };
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return response;
        }

        /// <summary>
        /// Takes the same company and subproject pair as
        /// GetProductosServiciosCaracteristicasOpciones. The characteristics and their options come
        /// back as two separate lists from two procedure calls, and this class never joins them.
        /// </summary>
        public ResponseModel<List<PosProductoServicioCaracteristica>> GetProductosServiciosCaracteristicas(int cveEmpresa, int cveSubProyecto)
        {
            ResponseModel<List<PosProductoServicioCaracteristica>> response = null;
            try
            {
                DataCommand("PA_Pos_ProductosServiciosCaracteristicasGet", CommandType.StoredProcedure);

                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = cveEmpresa });
                DbQuery.Parameters.Add(new SqlParameter("@CveSubProyecto", SqlDbType.Int) { Value = cveSubProyecto });

                if (StartConnection())
                {
                    response = new ResponseModel<List<PosProductoServicioCaracteristica>> { Result = QueryToList<PosProductoServicioCaracteristica>() };
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return response;
        }

        /// <summary>
        /// Each call opens and closes its own connection, so reading characteristics and options
        /// takes two round trips.
        /// </summary>
        public ResponseModel<List<PosProductoServicioCaracteristicaOpcion>> GetProductosServiciosCaracteristicasOpciones(int cveEmpresa, int cveSubProyecto)
        {
            ResponseModel<List<PosProductoServicioCaracteristicaOpcion>> response = null;
            try
            {
                DataCommand("PA_Pos_ProductosServiciosCaracteristicasOpcionesGet", CommandType.StoredProcedure);

                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = cveEmpresa });
                DbQuery.Parameters.Add(new SqlParameter("@CveSubProyecto", SqlDbType.Int) { Value = cveSubProyecto });

                if (StartConnection())
                {
                    response = new ResponseModel<List<PosProductoServicioCaracteristicaOpcion>> { Result = QueryToList<PosProductoServicioCaracteristicaOpcion>() };
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return response;
        }

        /// <summary>
        /// Mixes parameter types: cantidad goes as Decimal, fecha as DateTime, and the rest as Int.
        /// default(DateTime) equals DateTime.MinValue, so a caller that never sets fecha sends
        /// NULL.
        /// </summary>
        public ResponseModel<List<PosProductoServicioPaquete>> GetProductosServiciosPaquetes(int cvePSPaquete, int cveEmpresa, int cveUMPaquete, decimal cantidad, int cveAlmacen, DateTime fecha, int cveVendedor, int cveCliente)
        {
            ResponseModel<List<PosProductoServicioPaquete>> response = null;
            try
            {
                DataCommand("PA_Pos_ProductosServiciosPaquetesGet", CommandType.StoredProcedure);

                DbQuery.Parameters.Add(new SqlParameter("@CvePSPaquete", SqlDbType.Int) { Value = cvePSPaquete });
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = cveEmpresa });
                DbQuery.Parameters.Add(new SqlParameter("@CveUMPaquete", SqlDbType.Int) { Value = cveUMPaquete });
                // No precision or scale is set on this Decimal parameter, so SqlClient takes both
                // from the decimal value being sent.
                DbQuery.Parameters.Add(new SqlParameter("@Cantidad", SqlDbType.Decimal) { Value = cantidad });
                DbQuery.Parameters.Add(new SqlParameter("@CveAlmacen", SqlDbType.Int) { Value = cveAlmacen });
                // SQL Server's datetime starts in 1753, so an unset date goes as NULL.
                DbQuery.Parameters.Add(new SqlParameter("@Fecha", SqlDbType.DateTime) { Value = fecha == DateTime.MinValue ? (object)DBNull.Value : fecha });
                DbQuery.Parameters.Add(new SqlParameter("@CveVendedor", SqlDbType.Int) { Value = cveVendedor });
                DbQuery.Parameters.Add(new SqlParameter("@CveCliente", SqlDbType.Int) { Value = cveCliente });

                if (StartConnection())
                {
                    response = new ResponseModel<List<PosProductoServicioPaquete>> { Result = QueryToList<PosProductoServicioPaquete>() };
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return response;
        }

        /// <summary>
        /// Here fecha is a string sent as VarChar, not a DateTime, so there is no MinValue check.
        /// The text goes as given and must be in a format the procedure accepts, and a null fecha
        /// is left unsent like other null strings.
        /// </summary>
        public ResponseModel<List<PosPromocion>> GetPromociones(int cvePromocion, string fecha, int cveVendedor, int cveCliente, int estatus, int cveEmpresa, int cveSubProyecto, int cveMarca)
        {
            ResponseModel<List<PosPromocion>> response = null;
            try
            {
                DataCommand("PA_Pos_PromocionesGet", CommandType.StoredProcedure);

                DbQuery.Parameters.Add(new SqlParameter("@CvePromocion", SqlDbType.Int) { Value = cvePromocion });
                DbQuery.Parameters.Add(new SqlParameter("@Fecha", SqlDbType.VarChar) { Value = fecha });
                DbQuery.Parameters.Add(new SqlParameter("@CveVendedor", SqlDbType.Int) { Value = cveVendedor });
                DbQuery.Parameters.Add(new SqlParameter("@CveCliente", SqlDbType.Int) { Value = cveCliente });
                DbQuery.Parameters.Add(new SqlParameter("@Estatus", SqlDbType.Int) { Value = estatus });
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = cveEmpresa });
                DbQuery.Parameters.Add(new SqlParameter("@CveSubProyecto", SqlDbType.Int) { Value = cveSubProyecto });
                DbQuery.Parameters.Add(new SqlParameter("@CveMarca", SqlDbType.Int) { Value = cveMarca });

                if (StartConnection())
                {
                    response = new ResponseModel<List<PosPromocion>> { Result = QueryToList<PosPromocion>() };
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return response;
        }

        /// <summary>
        /// The promotion key and company key are independent ints; any check that the promotion
        /// belongs to that company is left to the procedure.
        /// </summary>
        public ResponseModel<List<PosPromocionDetalle>> GetPromocionesDetalle(int cvePromocion, int cveEmpresa)
        {
            ResponseModel<List<PosPromocionDetalle>> response = null;
            try
            {
                DataCommand("PA_Pos_PromocionesDetalleGet", CommandType.StoredProcedure);

                DbQuery.Parameters.Add(new SqlParameter("@CvePromocion", SqlDbType.Int) { Value = cvePromocion });
                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = cveEmpresa });

                if (StartConnection())
                {
                    response = new ResponseModel<List<PosPromocionDetalle>> { Result = QueryToList<PosPromocionDetalle>() };
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return response;
        }

        /// <summary>
        /// Parameterless; like GetMonedas, it works only while the procedure needs no arguments
        /// without defaults.
        /// </summary>
        public ResponseModel<List<PosInvConcepto>> GetInvConceptos()
        {
            ResponseModel<List<PosInvConcepto>> response = null;
            try
            {
                DataCommand("PA_Pos_Inv_ConceptosGet", CommandType.StoredProcedure);

                if (StartConnection())
                {
                    response = new ResponseModel<List<PosInvConcepto>> { Result = QueryToList<PosInvConcepto>() };
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return response;
        }

        public ResponseModel<List<PosInvSeccionAlmacen>> GetInvSeccionesAlmacenes(int cveEmpresa, int cveSeccion)
        {
            ResponseModel<List<PosInvSeccionAlmacen>> response = null;
            try
            {
                DataCommand("PA_Pos_Inv_SeccionesAlmacenesGet", CommandType.StoredProcedure);

                DbQuery.Parameters.Add(new SqlParameter("@CveEmpresa", SqlDbType.Int) { Value = cveEmpresa });
                DbQuery.Parameters.Add(new SqlParameter("@CveSeccion", SqlDbType.Int) { Value = cveSeccion });

                if (StartConnection())
                {
                    response = new ResponseModel<List<PosInvSeccionAlmacen>> { Result = QueryToList<PosInvSeccionAlmacen>() };
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            return response;
        }

        /// <summary>
        /// The last of the parameterless catalogs; its result is wrapped exactly like the filtered
        /// ones.
        /// </summary>
        public ResponseModel<List<PosInvTipoAlmacen>> GetInvTiposAlmacenes()
        {
            ResponseModel<List<PosInvTipoAlmacen>> response = null;
            try
            {
                DataCommand("PA_Pos_Inv_TiposAlmacenesGet", CommandType.StoredProcedure);

                if (StartConnection())
                {
                    response = new ResponseModel<List<PosInvTipoAlmacen>> { Result = QueryToList<PosInvTipoAlmacen>() };
                }
            }
            catch (Exception ex)
            {
                SaveError(ex);
            }
            CloseConnection();
            // As in every method here, a null return cannot tell a failed open from a query that
            // threw, since SaveError holds the only record of a caught exception.
            return response;
        }
    }
}
