/*
 * Serves point-of-sale lookup queries over a PosRepository that reads the database through a
 * connection string. Each public method forwards its filter arguments unchanged to the repository
 * method of the same name and then normalizes the returned ResponseModel. A null result becomes a
 * new response with IsSuccess false and a Spanish error message, while any non-null result is
 * marked IsSuccess true. Both constructors build every repository from one connection string,
 * either read from configuration or passed in directly. The methods keep no state between calls
 * and use only local variables and the repository instances.
 */
using System;
using System.Collections.Generic;
using DalleTo.SIGAPI.Data;
using DalleTo.SIGAPI.Data.Pos;
using DalleTo.SIGAPI.Data.Sistema;
using DalleTo.SIGAPI.Helpers;
using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.Pos;
using DalleTo.SIGAPI.Models.ProductosServicios;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;
using DalleTo.SIGAPI.Data.Planeacion;
using DalleTo.SIGAPI.Models.Planeacion;
using DalleTo.SIGAPI.Data.Clientes;
using DalleTo.SIGAPI.Models.Clientes;
using DalleTo.SIGAPI.Data.Vendedores;
using DalleTo.SIGAPI.Data.Generales;
using DalleTo.SIGAPI.Models.Generales;
using DalleTo.SIGAPI.Models.Vendedores;
using DalleTo.SIGAPI.Data.ProductosServicios;
using DalleTo.SIGAPI.Data.Clasificacion;
using DalleTo.SIGAPI.Data.UnidadMedida;
using DalleTo.SIGAPI.Models.Clasificacion;

namespace DalleTo.SIGAPI.Services
{
    /// <summary>
    /// Implements IPosService as a thin wrapper: every field is readonly and assigned only in the
    /// constructors, and the query methods add nothing beyond null handling and setting the success
    /// flag on repository responses.
    /// </summary>
    public class PosService : IPosService
    {
        private readonly AppSettings _appSettings;
        /// <summary>
        /// Repository behind every query method in this class; each call yields a ResponseModel or
        /// null, and null is the only failure signal the methods here check.
        /// </summary>
        private readonly PosRepository _PostaRepository;
        private readonly EmpresaRepository _repositoryEmpresa;
        /// <summary>
        /// One connection string handed to every repository constructor, so all repositories built
        /// here target the same database.
        /// </summary>
        private readonly string _connectionString;
        /// <summary>
        /// Entity Framework context assigned only by the configuration-based constructor; the
        /// string-based constructor leaves it null, as it does _appSettings.
        /// </summary>
        private readonly AppDbContext _db;
        private readonly MailService _mailService;
        private readonly PlaneacionRepository _repositoryPlaneacion;
        private readonly ClienteRepository _repositoryCliente;
        private readonly VendedorRepository _repositoryVendedor;
        private readonly GeneralRepository _repositoryGeneral;
        private readonly ProductosServiciosRepository _repositoryProductosServicios;
        private readonly ClasificacionRepository _repositoryClasificacion;
        private readonly UnidadMedidaRepository _repositoryUnidadMedida;

        /// <summary>
        /// Dependency-injection constructor: reads the connection string named defaultConnection
        /// from configuration and builds each repository with it. If that name is absent,
        /// GetConnectionString returns null and every repository receives null.
        /// </summary>
        public PosService(IOptions<AppSettings> appSettings, IConfiguration configuration, AppDbContext db)
        {
            // Value returns the bound options object; it is read once here and kept for the
            // lifetime of the service.
            _appSettings = appSettings.Value;
            _connectionString = configuration.GetConnectionString("defaultConnection");
            _PostaRepository = new PosRepository(_connectionString);
            _repositoryEmpresa = new EmpresaRepository(_connectionString);
            _db = db;
            _mailService = new MailService();
            _repositoryPlaneacion = new PlaneacionRepository(_connectionString);
            _repositoryCliente = new ClienteRepository(_connectionString);
            _repositoryVendedor = new VendedorRepository(_connectionString);
            _repositoryGeneral = new GeneralRepository(_connectionString);
            _repositoryProductosServicios = new ProductosServiciosRepository(_connectionString);
            _repositoryClasificacion = new ClasificacionRepository(_connectionString);
            _repositoryUnidadMedida = new UnidadMedidaRepository(_connectionString);
        }

        /// <summary>
        /// Builds the same set of repositories from a connection string supplied by the caller; the
        /// argument is used as the connection string itself, not as a configuration key.
        /// _appSettings and _db are not assigned here and stay null.
        /// </summary>
        public PosService(string configuration)
        {
            _connectionString = configuration;
            _PostaRepository = new PosRepository(_connectionString);
            _repositoryEmpresa = new EmpresaRepository(_connectionString);
            _mailService = new MailService();
            _repositoryPlaneacion = new PlaneacionRepository(_connectionString);
            _repositoryCliente = new ClienteRepository(_connectionString);
            _repositoryVendedor = new VendedorRepository(_connectionString);
            _repositoryGeneral = new GeneralRepository(_connectionString);
            _repositoryProductosServicios = new ProductosServiciosRepository(_connectionString);
            _repositoryClasificacion = new ClasificacionRepository(_connectionString);
            _repositoryUnidadMedida = new UnidadMedidaRepository(_connectionString);
        }

        // Metodos GET
        public ResponseModel<List<PosEmpresa>> GetEmpresas(int cveEmpresa, string empresa, string rfc, string telefono, string contacto, int cveUsuarioEmpresas = -1)
        {
            ResponseModel<List<PosEmpresa>> resp = new ResponseModel<List<PosEmpresa>>();

            // cveUsuarioEmpresas defaults to -1 and, like every other filter here, reaches the
            // repository exactly as the caller passed it.
            resp = _PostaRepository.GetEmpresas(cveEmpresa, empresa, rfc, telefono, contacto, cveUsuarioEmpresas);

            // A null repository result counts as failure and returns early with a fresh response
            // that carries only the message and the false flag.
            if (resp == null)
            {
                resp = new ResponseModel<List<PosEmpresa>>();
                resp.Message = "Ocurrio un error al obtener el reporte de ventas, favor de comunicarse con soporte tecnico.";
                resp.IsSuccess = false;
                return resp;
            }
            else
            {
                // Unlike the other queries, a successful result here also has its Message
                // overwritten with an empty string, so any text the repository put there is
                // discarded.
                resp.Message = "";
                // Example: the repository returns Message "x" with IsSuccess false; the caller
                // receives Message "" with IsSuccess true.
                resp.IsSuccess = true;
            }

            return resp;
        }

        /// <summary>
        /// Same null check as GetEmpresas, but a non-null result keeps the repository's Message and
        /// only IsSuccess is changed.
        /// </summary>
        public ResponseModel<List<PosUnidadMedida>> GetUnidadesMedida(int cveEmpresa)
        {
            ResponseModel<List<PosUnidadMedida>> resp = new ResponseModel<List<PosUnidadMedida>>();

            resp = _PostaRepository.GetUnidadesMedida(cveEmpresa);
            if (resp == null)
            {
                resp = new ResponseModel<List<PosUnidadMedida>>();
                resp.Message = "Ocurrió un error al obtener las unidades de medida.";
                resp.IsSuccess = false;
            }
            else
            {
                // Overwrites whatever IsSuccess the repository set, so a non-null response the
                // repository marked false is still reported as success.
                resp.IsSuccess = true;
            }

            return resp;
        }

        /// <summary>
        /// Takes no filters, so the repository call alone decides the returned set of currencies.
        /// </summary>
        public ResponseModel<List<PosMoneda>> GetMonedas()
        {
            ResponseModel<List<PosMoneda>> resp = new ResponseModel<List<PosMoneda>>();

            resp = _PostaRepository.GetMonedas();
            if (resp == null)
            {
                resp = new ResponseModel<List<PosMoneda>>();
                resp.Message = "Ocurrió un error al obtener las monedas.";
                resp.IsSuccess = false;
            }
            else
            {
                resp.IsSuccess = true;
            }

            return resp;
        }

        /// <summary>
        /// All seventeen arguments are forwarded positionally in declaration order; adding or
        /// reordering a parameter has to be mirrored in the repository call, or values shift into
        /// the wrong filter. String filters default to the text "-1" rather than null, and
        /// topSelect defaults to 10000.
        /// </summary>
        public ResponseModel<List<PosProductoServicio>> GetProductosServicios(int cvePS, int cveClasificacion, int cveEmpresa, string codigo = "-1", string numeroParte = "-1", string codigoBarras = "-1", string pS = "-1", int esPaquete = -1, int cveSubProyecto = -1, int aplicaParaVenta = -1, int estado = -1, int cveClasificacionCosto = -1, int cveTipoPS = -1, int cveCompuesto = -1, string sATClavePS = "-1", int topSelect = 10000, int cveMarca = -1)
        {
            ResponseModel<List<PosProductoServicio>> resp = new ResponseModel<List<PosProductoServicio>>();

            resp = _PostaRepository.GetProductosServicios(cvePS, cveClasificacion, cveEmpresa, codigo, numeroParte, codigoBarras, pS, esPaquete, cveSubProyecto, aplicaParaVenta, estado, cveClasificacionCosto, cveTipoPS, cveCompuesto, sATClavePS, topSelect, cveMarca);
            if (resp == null)
            {
                resp = new ResponseModel<List<PosProductoServicio>>();
                resp.Message = "Ocurrió un error al obtener los productos y servicios.";
                resp.IsSuccess = false;
            }
            else
            {
                resp.IsSuccess = true;
            }

            return resp;
        }

        /// <summary>
        /// From here on, methods assign the repository result directly and build the failure
        /// response with an object initializer; the outcome matches the earlier methods, and a
        /// successful result keeps the repository's Message.
        /// </summary>
        public ResponseModel<List<PosClasificacion>> GetClasificaciones(int cveEmpresa = -1, int tipo = -1)
        {
            ResponseModel<List<PosClasificacion>> respuesta = _PostaRepository.GetClasificaciones(cveEmpresa, tipo);

            if (respuesta == null)
            {
                respuesta = new ResponseModel<List<PosClasificacion>> { Message = "Ocurrió un error al obtener las clasificaciones.", IsSuccess = false };
            }
            else
            {
                respuesta.IsSuccess = true;
            }

            return respuesta;
        }

        /// <summary>
        /// Both filters default to -1 and reach the repository as given; the service does not check
        /// cveEmpresa or tipo before the call.
        /// </summary>
        public ResponseModel<List<PosCategoria>> GetCategorias(int cveEmpresa = -1, int tipo = -1)
        {
            ResponseModel<List<PosCategoria>> respuesta = _PostaRepository.GetCategorias(cveEmpresa, tipo);

            if (respuesta == null)
            {
                respuesta = new ResponseModel<List<PosCategoria>> { Message = "Ocurrió un error al obtener las categorías.", IsSuccess = false };
            }
            else
            {
                respuesta.IsSuccess = true;
            }

            return respuesta;
        }

        /// <summary>
        /// Same pattern with a single company filter that defaults to -1.
        /// </summary>
        public ResponseModel<List<PosSubProyecto>> GetSubProyectos(int cveEmpresa = -1)
        {
            ResponseModel<List<PosSubProyecto>> respuesta = _PostaRepository.GetSubProyectos(cveEmpresa);

            if (respuesta == null)
            {
                respuesta = new ResponseModel<List<PosSubProyecto>> { Message = "Ocurrió un error al obtener los subproyectos.", IsSuccess = false };
            }
            else
            {
                respuesta.IsSuccess = true;
            }

            return respuesta;
        }

        /// <summary>
        /// Takes no filters; a null result yields the payment-method error message and IsSuccess
        /// false.
        /// </summary>
        public ResponseModel<List<PosMetodoPago>> GetMetodosPago()
        {
            ResponseModel<List<PosMetodoPago>> respuesta = _PostaRepository.GetMetodosPago();

            if (respuesta == null)
            {
                respuesta = new ResponseModel<List<PosMetodoPago>> { Message = "Ocurrió un error al obtener los métodos de pago.", IsSuccess = false };
            }
            else
            {
                respuesta.IsSuccess = true;
            }

            return respuesta;
        }

        /// <summary>
        /// Nineteen arguments are forwarded in declaration order. estatus defaults to 1 rather than
        /// -1, so a caller that omits it passes 1 to the repository, while the other optional
        /// filters default to -1, "-1" or 10000 for topSelect.
        /// </summary>
        public ResponseModel<List<PosCliente>> GetClientes(int cveCliente, string nombre, string codigo, string nombreCorto, string rfc, string telefono, string mail, int cveSubProyecto, int cveEmpresa, int estatus = 1, string notificar = "-1", int cvePrecioLista = -1, int cveClienteClasificacion = -1, int tipoCliente = -1, int cveVendedor = -1, int PermiteCredito = -1, int topSelect = 10000, int cveUsuarioConsulta = -1, string cuenta = "-1")
        {
            ResponseModel<List<PosCliente>> respuesta = _PostaRepository.GetClientes(cveCliente, nombre, codigo, nombreCorto, rfc, telefono, mail, cveSubProyecto, cveEmpresa, estatus, notificar, cvePrecioLista, cveClienteClasificacion, tipoCliente, cveVendedor, PermiteCredito, topSelect, cveUsuarioConsulta, cuenta);

            if (respuesta == null)
            {
                respuesta = new ResponseModel<List<PosCliente>> { Message = "Ocurrió un error al obtener los clientes.", IsSuccess = false };
            }
            else
            {
                respuesta.IsSuccess = true;
            }

            return respuesta;
        }

        public ResponseModel<List<PosProceso>> GetProcesos(int cveProceso)
        {
            ResponseModel<List<PosProceso>> respuesta = _PostaRepository.GetProcesos(cveProceso);

            if (respuesta == null)
            {
                respuesta = new ResponseModel<List<PosProceso>> { Message = "Ocurrió un error al obtener los procesos.", IsSuccess = false };
            }
            else
            {
                respuesta.IsSuccess = true;
            }

            return respuesta;
        }

        /// <summary>
        /// CveUsuarioControlado and cveUsuarioControlado are distinct parameters because C# names
        /// are case-sensitive; the first is required, the second defaults to -1, and both are
        /// forwarded in that order. This method does not inspect usuario, Contraseña or esLogIn; it
        /// only passes them on.
        /// </summary>
        public ResponseModel<List<PosUsuario>> GetUsuarios(int cveUsuario, int cveRol, int CveUsuarioControlado, string usuario, string Contraseña, bool esLogIn, int cveUsuarioControlado = -1, int cvePlataforma = -1, int estatus = -1)
        {
            ResponseModel<List<PosUsuario>> respuesta = _PostaRepository.GetUsuarios(cveUsuario, cveRol, CveUsuarioControlado, usuario, Contraseña, esLogIn, cveUsuarioControlado, cvePlataforma, estatus);

            if (respuesta == null)
            {
                respuesta = new ResponseModel<List<PosUsuario>> { Message = "Ocurrió un error al obtener los usuarios.", IsSuccess = false };
            }
            else
            {
                // Because success is set for any non-null response, callers cannot use IsSuccess
                // to tell whether the repository matched any user; they have to look at the
                // returned data.
                respuesta.IsSuccess = true;
            }

            return respuesta;
        }

        /// <summary>
        /// cveUsuarioActual defaults to -1 and is forwarded beside cveUsuario without any
        /// comparison between the two.
        /// </summary>
        public ResponseModel<List<PosUsuarioProceso>> GetUsuariosProcesos(int cveUsuario, int cveUsuarioActual = -1)
        {
            ResponseModel<List<PosUsuarioProceso>> respuesta = _PostaRepository.GetUsuariosProcesos(cveUsuario, cveUsuarioActual);

            if (respuesta == null)
            {
                respuesta = new ResponseModel<List<PosUsuarioProceso>> { Message = "Ocurrió un error al obtener los procesos de usuarios.", IsSuccess = false };
            }
            else
            {
                respuesta.IsSuccess = true;
            }

            return respuesta;
        }

        /// <summary>
        /// Requires a company key; a null repository result becomes the vendor error response.
        /// </summary>
        public ResponseModel<List<PosVendedor>> GetVendedores(int cveEmpresa)
        {
            ResponseModel<List<PosVendedor>> respuesta = _PostaRepository.GetVendedores(cveEmpresa);

            if (respuesta == null)
            {
                respuesta = new ResponseModel<List<PosVendedor>> { Message = "Ocurrió un error al obtener los vendedores.", IsSuccess = false };
            }
            else
            {
                respuesta.IsSuccess = true;
            }

            return respuesta;
        }

        /// <summary>
        /// cveSubProyecto defaults to -1 and is forwarded with the company key unchanged.
        /// </summary>
        public ResponseModel<List<PosProductoServicioCaracteristica>> GetProductosServiciosCaracteristicas(int cveEmpresa, int cveSubProyecto = -1)
        {
            ResponseModel<List<PosProductoServicioCaracteristica>> respuesta = _PostaRepository.GetProductosServiciosCaracteristicas(cveEmpresa, cveSubProyecto);

            if (respuesta == null)
            {
                respuesta = new ResponseModel<List<PosProductoServicioCaracteristica>> { Message = "Ocurrió un error al obtener las características de productos y servicios.", IsSuccess = false };
            }
            else
            {
                respuesta.IsSuccess = true;
            }

            return respuesta;
        }

        /// <summary>
        /// Same arguments and handling as the characteristics query, returning the option rows
        /// instead.
        /// </summary>
        public ResponseModel<List<PosProductoServicioCaracteristicaOpcion>> GetProductosServiciosCaracteristicasOpciones(int cveEmpresa, int cveSubProyecto = -1)
        {
            ResponseModel<List<PosProductoServicioCaracteristicaOpcion>> respuesta = _PostaRepository.GetProductosServiciosCaracteristicasOpciones(cveEmpresa, cveSubProyecto);

            if (respuesta == null)
            {
                respuesta = new ResponseModel<List<PosProductoServicioCaracteristicaOpcion>> { Message = "Ocurrió un error al obtener las opciones de características de productos y servicios.", IsSuccess = false };
            }
            else
            {
                respuesta.IsSuccess = true;
            }

            return respuesta;
        }

        /// <summary>
        /// fecha defaults to default(DateTime), which is DateTime.MinValue, and cantidad defaults
        /// to 0; both are forwarded as is, so the repository receives those values when the caller
        /// omits them.
        /// </summary>
        public ResponseModel<List<PosProductoServicioPaquete>> GetProductosServiciosPaquetes(int cvePSPaquete, int cveEmpresa, int cveUMPaquete = -1, decimal cantidad = 0, int cveAlmacen = -1, DateTime fecha = default, int cveVendedor = -1, int cveCliente = -1)
        {
            ResponseModel<List<PosProductoServicioPaquete>> respuesta = _PostaRepository.GetProductosServiciosPaquetes(cvePSPaquete, cveEmpresa, cveUMPaquete, cantidad, cveAlmacen, fecha, cveVendedor, cveCliente);

            if (respuesta == null)
            {
                respuesta = new ResponseModel<List<PosProductoServicioPaquete>> { Message = "Ocurrió un error al obtener los paquetes de productos y servicios.", IsSuccess = false };
            }
            else
            {
                respuesta.IsSuccess = true;
            }

            return respuesta;
        }

        /// <summary>
        /// fecha is a string here and is forwarded without parsing, so this method places no format
        /// on it; only cveMarca is optional and defaults to -1.
        /// </summary>
        public ResponseModel<List<PosPromocion>> GetPromociones(int cvePromocion, string fecha, int cveVendedor, int cveCliente, int estatus, int cveEmpresa, int cveSubProyecto, int cveMarca = -1)
        {
            ResponseModel<List<PosPromocion>> respuesta = _PostaRepository.GetPromociones(cvePromocion, fecha, cveVendedor, cveCliente, estatus, cveEmpresa, cveSubProyecto, cveMarca);

            if (respuesta == null)
            {
                respuesta = new ResponseModel<List<PosPromocion>> { Message = "Ocurrió un error al obtener las promociones.", IsSuccess = false };
            }
            else
            {
                respuesta.IsSuccess = true;
            }

            return respuesta;
        }

        /// <summary>
        /// Both keys are required; a null result yields the promotion-detail error message.
        /// </summary>
        public ResponseModel<List<PosPromocionDetalle>> GetPromocionesDetalle(int cvePromocion, int cveEmpresa)
        {
            ResponseModel<List<PosPromocionDetalle>> respuesta = _PostaRepository.GetPromocionesDetalle(cvePromocion, cveEmpresa);

            if (respuesta == null)
            {
                respuesta = new ResponseModel<List<PosPromocionDetalle>> { Message = "Ocurrió un error al obtener los detalles promocion.", IsSuccess = false };
            }
            else
            {
                respuesta.IsSuccess = true;
            }

            return respuesta;
        }

        /// <summary>
        /// Takes no filters; the inventory concepts come back exactly as the repository returns
        /// them, apart from the success flag.
        /// </summary>
        public ResponseModel<List<PosInvConcepto>> GetInvConceptos()
        {
            ResponseModel<List<PosInvConcepto>> respuesta = _PostaRepository.GetInvConceptos();

            if (respuesta == null)
            {
                respuesta = new ResponseModel<List<PosInvConcepto>> { Message = "Ocurrió un error al obtener los conceptos de inventario.", IsSuccess = false };
            }
            else
            {
                respuesta.IsSuccess = true;
            }

            return respuesta;
        }

        /// <summary>
        /// cveSeccion has no default, unlike most filters in this class, so every caller must
        /// supply it along with cveEmpresa.
        /// </summary>
        public ResponseModel<List<PosInvSeccionAlmacen>> GetInvSeccionesAlmacenes(int cveEmpresa, int cveSeccion)
        {
            ResponseModel<List<PosInvSeccionAlmacen>> respuesta = _PostaRepository.GetInvSeccionesAlmacenes(cveEmpresa,  cveSeccion);

            if (respuesta == null)
            {
                respuesta = new ResponseModel<List<PosInvSeccionAlmacen>> { Message = "Ocurrió un error al obtener las secciones de almacén.", IsSuccess = false };
            }
            else
            {
                respuesta.IsSuccess = true;
            }

            return respuesta;
        }

        /// <summary>
        /// Last query in the class; it takes no arguments and applies the same null-to-failure
        /// handling as the others.
        /// </summary>
        public ResponseModel<List<PosInvTipoAlmacen>> GetInvTiposAlmacenes()
        {
            ResponseModel<List<PosInvTipoAlmacen>> respuesta = _PostaRepository.GetInvTiposAlmacenes();

            if (respuesta == null)
            {
                respuesta = new ResponseModel<List<PosInvTipoAlmacen>> { Message = "Ocurrió un error al obtener los tipos de almacén.", IsSuccess = false };
            }
            else
            {
                respuesta.IsSuccess = true;
            }

            return respuesta;
        }
    }
}
