/*
 * Checks the POS catalog endpoints end to end. Each test posts an anonymous object as JSON through
 * the fixture and reads the envelope that comes back, with IsSuccess, Message and Result. The
 * constructor seeds the tables those endpoints read. The tests then filter by the company keys
 * given to each group of rows, so rows seeded elsewhere in the shared fixture stay out of their
 * results. Result asserts success and returns the payload. The two tests that look at the envelope
 * itself, the failure case included, call api.Post directly.
 */
using Newtonsoft.Json.Linq;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace DalleTo.SIGAPI.Tests
{
    /// <summary>
    /// The POS catalogs through api/Pos/{metodo}; companies 7101-7199.
    /// </summary>
    [Collection("api")]
    public class PosTests
    {
        private readonly ApiFixture api;

        /// <summary>
        /// xUnit builds a new instance for every test, so this seed runs before each test method,
        /// not once for the class.
        /// </summary>
        public PosTests(ApiFixture api)
        {
            this.api = api;
            // Single quotes are swapped for double quotes after the text is written, so no seeded
            // value may contain an apostrophe. Some rows exist for specific checks. Promotion 7152
            // has Estatus 0, so the estatus filter must drop it. Vendor 7199 has a FechaIng that
            // is not a date and feeds the failure test. Product 7123 is the package whose two
            // Pos_ProductosServiciosPaquetes rows point at 7121 and 7122.
            api.Seed(@"{
                'Pos_Empresas': { 'key': 'CveEmpresa', 'rows': [ { 'CveEmpresa': 7101, 'Empresa': 'Norte', 'RFC': 'NOR010101AA1' }, { 'CveEmpresa': 7102, 'Empresa': 'Sur', 'RFC': 'SUR010101AA1' } ] },
                'Pos_ProductosServicios': { 'key': 'CvePS', 'rows': [
                    { 'CvePS': 7121, 'Codigo': 'TOM', 'PS': 'Tomate', 'CveEmpresa': 7102, 'EsPaquete': false },
                    { 'CvePS': 7122, 'Codigo': 'CHI', 'PS': 'Chile', 'CveEmpresa': 7102, 'EsPaquete': false },
                    { 'CvePS': 7123, 'Codigo': 'PAQ', 'PS': 'Ensalada', 'CveEmpresa': 7102, 'EsPaquete': true } ] },
                'Pos_ProductosServiciosCaracteristicas': { 'key': 'CvePSCaracteristica', 'rows': [ { 'CvePSCaracteristica': 7121, 'Caracteristica': 'Tamaño', 'CvePS': 7121, 'CveEmpresa': 7102 } ] },
                'Pos_ProductosServiciosCaracteristicasOpciones': { 'key': 'CveOpcion', 'rows': [
                    { 'CveOpcion': 7121, 'Opcion': 'Grande', 'CvePSCaracteristica': 7121, 'CveEmpresa': 7102 },
                    { 'CveOpcion': 7122, 'Opcion': 'Chico', 'CvePSCaracteristica': 7121, 'CveEmpresa': 7102 } ] },
                'Pos_ProductosServiciosPaquetes': { 'key': 'Consec', 'rows': [
                    { 'Consec': 7121, 'CvePSPaquete': 7123, 'CvePS': 7121, 'Cantidad': 1, 'CveEmpresa': 7102 },
                    { 'Consec': 7122, 'CvePSPaquete': 7123, 'CvePS': 7122, 'Cantidad': 1, 'CveEmpresa': 7102 } ] },
                'Pos_Clientes': { 'key': 'CveCliente', 'rows': [
                    { 'CveCliente': 7131, 'Nombre': 'Mercado Valle', 'CveEmpresa': 7103, 'CveVendedor': 1 },
                    { 'CveCliente': 7132, 'Nombre': 'Abarrotes Luna', 'CveEmpresa': 7103, 'CveVendedor': 2 } ] },
                'Pos_Usuarios': { 'key': 'CveUsuario', 'rows': [ { 'CveUsuario': 7141, 'Usuario': 'cajero', 'CveRol': 2, 'Estatus': 1, 'CveEmpresa': 7104 } ] },
                'Pos_Procesos': { 'key': 'CveProceso', 'rows': [ { 'CveProceso': 7141, 'Descripcion': 'Venta de mostrador' } ] },
                'Pos_UsuariosProcesos': { 'rows': [ { 'CveUsuario': 7141, 'CveProceso': 7141, 'Proceso': 'Venta', 'Permitir': true } ] },
                'Pos_Promociones': { 'key': 'CvePromocion', 'rows': [
                    { 'CvePromocion': 7151, 'Promocion': 'Temporada', 'Estatus': 1, 'CveEmpresa': 7105, 'CveSubProyecto': 1 },
                    { 'CvePromocion': 7152, 'Promocion': 'Vencida', 'Estatus': 0, 'CveEmpresa': 7105, 'CveSubProyecto': 1 } ] },
                'Pos_PromocionesDetalle': { 'key': 'CvePromocionDetalle', 'rows': [ { 'CvePromocionDetalle': 7151, 'CvePromocion': 7151, 'CvePS': 7121, 'PUPromocion': 225.5, 'CveEmpresa': 7105 } ] },
                'Pos_Inv_Conceptos': { 'key': 'CveConcepto', 'rows': [ { 'CveConcepto': 7161, 'Concepto': 'Entrada por compra', 'Origen': 1.5 } ] },
                'Pos_Inv_SeccionesAlmacenes': { 'key': 'CveSeccionAlmacen', 'rows': [
                    { 'CveSeccionAlmacen': 7161, 'CveSeccion': 1, 'Seccion': 'Cámara fría', 'CveEmpresa': 7106 },
                    { 'CveSeccionAlmacen': 7162, 'CveSeccion': 2, 'Seccion': 'Andén', 'CveEmpresa': 7106 } ] },
                'Pos_Inv_TiposAlmacenes': { 'key': 'CveTipoAlmacen', 'rows': [ { 'CveTipoAlmacen': 7161, 'TipoAlmacen': 'Producto terminado' } ] },
                'Pos_Monedas': { 'key': 'CveMoneda', 'rows': [ { 'CveMoneda': 7171, 'Moneda': 'Peso', 'AbreviaturaSAT': 'MXN' } ] },
                'Pos_MetodosPago': { 'key': 'CveMetodoPago', 'rows': [ { 'CveMetodoPago': 7171, 'ClaveSAT': 'PUE' } ] },
                'Pos_UnidadesMedida': { 'key': 'CveUnidadMedida', 'rows': [ { 'CveUnidadMedida': 7171, 'UnidadMedida': 'Caja', 'CveEmpresa': 7107 } ] },
                'Pos_Clasificaciones': { 'key': 'CveClasificacion', 'rows': [
                    { 'CveClasificacion': 7171, 'Clasificacion': 'Hortalizas', 'Tipo': 1, 'CveEmpresa': 7107 },
                    { 'CveClasificacion': 7172, 'Clasificacion': 'Servicios', 'Tipo': 2, 'CveEmpresa': 7107 } ] },
                'Pos_Categorias': { 'key': 'CveCategoria', 'rows': [ { 'CveCategoria': 7171, 'Categoria': 'Productos', 'Tipo': 1, 'CveEmpresa': 7107 } ] },
                'Pos_SubProyectos': { 'key': 'CveSubProyecto', 'rows': [ { 'CveSubProyecto': 7171, 'SubProyecto': 'Sucursal Centro', 'CveEmpresa': 7107 } ] },
                'Pos_Vendedores': { 'key': 'CveVendedor', 'rows': [
                    { 'CveVendedor': 7171, 'Vendedor': 'María', 'FechaIng': '2025-01-06T00:00:00', 'CveEmpresa': 7107 },
                    { 'CveVendedor': 7199, 'Vendedor': 'Fecha dañada', 'FechaIng': 'no es fecha', 'CveEmpresa': 7199 } ] }
            }".Replace('\'', '"'));
        }

        /// <summary>
        /// Posts to the Pos controller and fails the test with the method name and the server's
        /// Message when IsSuccess is false, so a broken call shows its reason. The body defaults to
        /// null for endpoints that take no filter.
        /// </summary>
        private async Task<JToken> Result(string metodo, object body = null)
        {
            JToken respuesta = await api.Post("Pos", metodo, body);
            Assert.True((bool)respuesta["IsSuccess"], metodo + ": " + respuesta["Message"]);
            return respuesta["Result"];
        }

        [Fact]
        public async Task Empresas()
        {
            // Only RFC carries a value, and the test expects exactly the 7102 row back, so
            // CveEmpresa 0 and the empty strings must not narrow the search.
            JToken respuesta = await api.Post("Pos", "GetEmpresas", new { CveEmpresa = 0, Empresa = "", RFC = "SUR010101AA1", Telefono = "", Contacto = "" });

            Assert.True((bool)respuesta["IsSuccess"]);
            // A successful call answers with an empty Message, not a null one.
            Assert.Equal("", (string)respuesta["Message"]);
            Assert.Equal(7102, (int)Assert.Single(respuesta["Result"])["CveEmpresa"]);
        }

        [Fact]
        public async Task ProductosServiciosConCaracteristicasOpcionesYPaquetes()
        {
            // With -1 for cvePS and cveClasificacion the call returns all three products of 7102,
            // the package 7123 included.
            Assert.Equal(3, (await Result("GetProductosServicios", new { cvePS = -1, cveClasificacion = -1, cveEmpresa = 7102 })).Count());
            // Adding codigo TOM narrows the same search to the single 7121 row.
            Assert.Equal("Tomate", (string)Assert.Single(await Result("GetProductosServicios", new { cvePS = -1, cveClasificacion = -1, cveEmpresa = 7102, codigo = "TOM" }))["PS"]);
            Assert.Equal("Tamaño", (string)Assert.Single(await Result("GetProductosServiciosCaracteristicas", new { cveEmpresa = 7102 }))["Caracteristica"]);
            // Assert.Equal on sequences also checks order, so the options must come back in seed
            // order, 7121 then 7122.
            Assert.Equal(new[] { "Grande", "Chico" }, (await Result("GetProductosServiciosCaracteristicasOpciones", new { cveEmpresa = 7102 })).Select(o => (string)o["Opcion"]));
            // Without a date: MinValue would not fit SQL Server's datetime, so it goes as NULL.
            JToken paquete = await Result("GetProductosServiciosPaquetes", new { cvePSPaquete = 7123, cveEmpresa = 7102, cantidad = 1 });
            // The package 7123 lists its components by CvePS, again in seed order.
            Assert.Equal(new[] { 7121, 7122 }, paquete.Select(p => (int)p["CvePS"]));
        }

        [Fact]
        public async Task Clientes()
        {
            // Both seeded clients belong to 7103, so cveVendedor 2 is the only value that tells
            // them apart. A single result shows it is applied, while cveSubProyecto -1 and the
            // empty texts are not.
            JToken clientes = await Result("GetClientes", new { cveCliente = 0, nombre = "", codigo = "", nombreCorto = "", rfc = "", telefono = "", mail = "", cveSubProyecto = -1, cveEmpresa = 7103, cveVendedor = 2 });

            Assert.Equal("Abarrotes Luna", (string)Assert.Single(clientes)["Nombre"]);
        }

        [Fact]
        public async Task UsuariosYProcesos()
        {
            // With esLogIn false the call is a plain lookup, and the test expects cveUsuario 7141
            // alone to decide the result.
            JToken usuario = Assert.Single(await Result("GetUsuarios", new { cveUsuario = 7141, cveRol = -1, CveUsuarioControlado = -1, usuario = "", Contraseña = "", esLogIn = false }));
            Assert.Equal("cajero", (string)usuario["Usuario"]);
            Assert.Equal("Venta de mostrador", (string)Assert.Single(await Result("GetProcesos", new { cveProceso = 7141 }))["Descripcion"]);
            // Permitir comes from the Pos_UsuariosProcesos row seeded for user 7141 and process
            // 7141.
            Assert.True((bool)Assert.Single(await Result("GetUsuariosProcesos", new { cveUsuario = 7141 }))["Permitir"]);
        }

        [Fact]
        public async Task PromocionesYDetalle()
        {
            // Company 7105 has two promotions; estatus 1 keeps 7151 and must drop 7152, whose
            // Estatus is 0.
            JToken promocion = Assert.Single(await Result("GetPromociones", new { cvePromocion = -1, fecha = "2025-06-01", cveVendedor = -1, cveCliente = -1, estatus = 1, cveEmpresa = 7105, cveSubProyecto = -1 }));
            Assert.Equal(7151, (int)promocion["CvePromocion"]);
            // Casting to decimal compares 225.5 exactly, with no floating-point rounding.
            Assert.Equal(225.5m, (decimal)Assert.Single(await Result("GetPromocionesDetalle", new { cvePromocion = 7151, cveEmpresa = 7105 }))["PUPromocion"]);
        }

        [Fact]
        public async Task CatalogosDeAlmacen()
        {
            // GetInvConceptos and GetInvTiposAlmacenes take no filter and may return rows seeded
            // elsewhere, so these checks use Contains rather than Single.
            Assert.Contains(await Result("GetInvConceptos"), c => (int)c["CveConcepto"] == 7161 && (decimal)c["Origen"] == 1.5m);
            // Company 7106 has two sections, and cveSeccion 2 must select only 7162.
            Assert.Equal("Andén", (string)Assert.Single(await Result("GetInvSeccionesAlmacenes", new { cveEmpresa = 7106, cveSeccion = 2 }))["Seccion"]);
            Assert.Contains(await Result("GetInvTiposAlmacenes"), t => (string)t["TipoAlmacen"] == "Producto terminado");
        }

        [Fact]
        public async Task MonedasMetodosPagoUnidadesClasificacionesCategoriasSubProyectosYVendedores()
        {
            // These reads are unfiltered as well, so only the presence of the seeded row is
            // checked.
            Assert.Contains(await Result("GetMonedas"), m => (string)m["AbreviaturaSAT"] == "MXN");
            Assert.Contains(await Result("GetMetodosPago"), m => (string)m["ClaveSAT"] == "PUE");
            Assert.Equal("Caja", (string)Assert.Single(await Result("GetUnidadesMedida", new { cveEmpresa = 7107 }))["UnidadMedida"]);
            // Without tipo both classifications of 7107 come back; tipo 2 then leaves only 7172.
            Assert.Equal(2, (await Result("GetClasificaciones", new { cveEmpresa = 7107 })).Count());
            Assert.Equal("Servicios", (string)Assert.Single(await Result("GetClasificaciones", new { cveEmpresa = 7107, tipo = 2 }))["Clasificacion"]);
            Assert.Equal("Productos", (string)Assert.Single(await Result("GetCategorias", new { cveEmpresa = 7107, tipo = 1 }))["Categoria"]);
            Assert.Equal("Sucursal Centro", (string)Assert.Single(await Result("GetSubProyectos", new { cveEmpresa = 7107 }))["SubProyecto"]);
            // The vendor with the unreadable FechaIng belongs to 7199, so this read of 7107 is not
            // affected by it.
            Assert.Equal("María", (string)Assert.Single(await Result("GetVendedores", new { cveEmpresa = 7107 }))["Vendedor"]);
        }

        [Fact]
        public async Task RepositoryFailureGivesTheServicesMessage()
        {
            // A row the repository cannot read (FechaIng is no date) makes it answer null.
            JToken respuesta = await api.Post("Pos", "GetVendedores", new { cveEmpresa = 7199 });

            // A failed read still answers with an envelope: IsSuccess false, the service's own
            // text in Message, and Result as JSON null, which ToObject<object> turns into a C#
            // null.
            Assert.False((bool)respuesta["IsSuccess"]);
            Assert.Equal("Ocurrió un error al obtener los vendedores.", (string)respuesta["Message"]);
            Assert.Null(respuesta["Result"].ToObject<object>());
        }
    }
}
