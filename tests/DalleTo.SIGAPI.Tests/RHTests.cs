/*
 * Drives the RH controller through the fixture. It covers reads of seeded personnel,
 * RH_Checadores, posts, departments and weekly pre-payroll, plus the add, update and remove
 * endpoints of several catalogs. Write tests check the returned envelope and, where the shape of
 * stored data matters, the rows themselves through api.Rows. Some calls carry a token from
 * api.Token instead of a company in the body, and the stored or filtered company is then expected
 * to come from that token. A few endpoints answer without the envelope, so those tests read the
 * response of api.Post directly.
 */
using DalleTo.SIGAPI.Models.RH.Request;
using Newtonsoft.Json.Linq;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace DalleTo.SIGAPI.Tests
{
    /// <summary>
    /// The RH service through api/RH/{metodo}; companies 7600-7699.
    /// </summary>
    [Collection("api")]
    public class RHTests
    {
        private readonly ApiFixture api;

        public RHTests(ApiFixture api)
        {
            this.api = api;
            // Entries with only a key are empty tables that tests write into. Rows are shaped for
            // the filters. Personal 7603 has status 2 and 7604 sits in sub-project 7602. Checador
            // 7602 has no iPLocal, puerto or fechaIng, and checador 7699 has an unreadable
            // fechaIng for the failure test. RH_Puesto rows belong to companies 7640 and 7641, so
            // the token's company can be told apart.
            api.Seed(@"{
                'RH_Personal': { 'key': 'CvePersonal', 'rows': [
                    { 'CvePersonal': 7601, 'Codigo': 'E1', 'Nombre': 'Juan', 'NombreCompleto': 'Juan Pérez', 'CveEstatusPersonal': 1, 'CveEmpresa': 7600, 'CveSubProyecto': 7601, 'Huella': '' },
                    { 'CvePersonal': 7602, 'Codigo': 'E2', 'Nombre': 'María', 'NombreCompleto': 'María López', 'CveEstatusPersonal': 1, 'CveEmpresa': 7600, 'CveSubProyecto': 7601, 'Huella': '' },
                    { 'CvePersonal': 7603, 'Codigo': 'E3', 'Nombre': 'Pedro', 'NombreCompleto': 'Pedro Mora', 'CveEstatusPersonal': 2, 'CveEmpresa': 7600, 'CveSubProyecto': 7601, 'Huella': '' },
                    { 'CvePersonal': 7604, 'Codigo': 'E4', 'Nombre': 'Ana', 'NombreCompleto': 'Ana Ruiz', 'CveEstatusPersonal': 1, 'CveEmpresa': 7600, 'CveSubProyecto': 7602, 'Huella': '' } ] },
                'RH_Checadores': { 'key': 'cveChecador', 'rows': [
                    { 'cveChecador': 7601, 'checador': 'Entrada', 'cveSubProyecto': 7601, 'iPLocal': '10.0.0.7', 'puerto': '4370', 'fechaIng': '2025-01-06T00:00:00', 'estatus': 1, 'cveEmpresa': 7600 },
                    { 'cveChecador': 7602, 'checador': 'Comedor', 'cveSubProyecto': 7602, 'estatus': 1, 'cveEmpresa': 7600 },
                    { 'cveChecador': 7699, 'checador': 'Dañado', 'cveSubProyecto': 7699, 'fechaIng': 'no es fecha', 'estatus': 1, 'cveEmpresa': 7699 } ] },
                'RH_PersonalChecador': { 'key': 'CvePersonalChecador' },
                'RH_ChecadorRegistro': { 'key': 'CveChecadorRegistro' },
                'RH_Asistencia': { 'key': 'CveAsistencia' },
                'RH_MotivoBaja': { 'key': 'cveMotivoBaja' },
                'RH_Puesto': { 'rows': [ { 'CvePuesto': 7641, 'CveEmpresa': 7640 }, { 'CvePuesto': 7642, 'CveEmpresa': 7641 } ] },
                'RH_Departamento': { 'rows': [ { 'CveDepartamento': 7641, 'CveEmpresa': 7640 }, { 'CveDepartamento': 7642, 'CveEmpresa': 7640 } ] },
                'RH_PreNominaSemanal': { 'rows': [
                    { 'CvePeriodo': 7651, 'CveSubProyecto': 7651, 'TotalImporte': 1500.5, 'CveEmpresa': 7650, 'NumeroPeriodo': 3 },
                    { 'CvePeriodo': 7652, 'CveSubProyecto': 7651, 'TotalImporte': 99, 'CveEmpresa': 7650, 'NumeroPeriodo': 4 } ] }
            }".Replace('\'', '"'));
        }

        /// <summary>
        /// Same success check as above, plus an optional token handed on to api.Post for endpoints
        /// that take the company from it.
        /// </summary>
        private async Task<JToken> Result(string metodo, object body = null, string token = null)
        {
            JToken respuesta = await api.Post("RH", metodo, body, token);
            Assert.True((bool)respuesta["IsSuccess"], metodo + ": " + respuesta["Message"]);
            return respuesta["Result"];
        }

        [Fact]
        public async Task PersonalChecadoresYHuellaComoLosPideElChecador()
        {
            RequestGetPersonal porSubProyecto = new RequestGetPersonal();
            // SetDefaultValues fills the request with its default filter values; only
            // CveSubProyecto is then narrowed.
            porSubProyecto.SetDefaultValues();
            porSubProyecto.CveSubProyecto = 7601;
            // Sub-project 7601 holds 7601, 7602 and 7603. 7603 is included although its status is
            // 2, and 7604 is left out by sub-project.
            Assert.Equal(new long[] { 7601, 7602, 7603 }, (await Result("GetPersonal", porSubProyecto)).Select(p => (long)p["CvePersonal"]));
            porSubProyecto.CveEstatusPersonal = 1;
            // Status 1 drops 7603, and the lower-case e2 must still match the seeded Codigo E2, so
            // the code filter is expected to ignore case.
            porSubProyecto.Codigo = "e2";
            Assert.Equal("María López", (string)Assert.Single(await Result("GetPersonal", porSubProyecto))["NombreCompleto"]);

            // The -1 values act as wildcards; only checador 7601 is in sub-project 7601.
            JToken checador = Assert.Single(await Result("GetChecadores", new RequestGetChecadoresModel { cveChecador = -1, cveSubProyecto = 7601, estatus = -1, cveEmpresa = -1 }));
            Assert.Equal("Entrada", (string)checador["checador"]);
            Assert.Equal("1", (string)checador["estatus"]);

            // The Huella is sent as an opaque string and must read back unchanged.
            Assert.True((bool)await Result("SetPersonalHuella", new RequestPersonalHuella { CvePersonal = 7602, Huella = "SFVFTExB", CveEmpresa = 7600, CveChecador = 7601, CveUsuario = 1 }));
            // Resetting to defaults clears the sub-project, status and code set above, so that
            // CvePersonal alone selects the row.
            porSubProyecto.SetDefaultValues();
            porSubProyecto.CvePersonal = 7602;
            Assert.Equal("SFVFTExB", (string)Assert.Single(await Result("GetPersonal", porSubProyecto))["Huella"]);
        }

        [Fact]
        public async Task ListasDelChecadorTomanLaEmpresaDelToken()
        {
            // The second argument is the company, as the GetPuestos check below shows with 7640.
            string token = api.Token(1, 7610);

            // The body items carry no company. The rows are found by CveEmpresa 7610, which can
            // only have come from the token, and checadorID 11 and 12 keep the posted order.
            Assert.True((bool)await Result("UpPersonalChecador", new[] { new { CvePersonal = 7601, cveChecador = 7601, checadorID = 11 }, new { CvePersonal = 7602, cveChecador = 7601, checadorID = 12 } }, token));
            // Equals on the boxed value compares type too, so this matches only if CveEmpresa is
            // stored as an int; the attendance test below compares with 7620L instead.
            Assert.Equal(new[] { 11, 12 }, api.Rows("RH_PersonalChecador").Where(r => r["CveEmpresa"].Equals(7610)).Select(r => (int)r["checadorID"]));

            Assert.True((bool)await Result("AddChecadorRegistro", new[] { new { CveChecador = 7601, CvePersonal = 7601, ChecadorID = 11, Fecha = "2025-03-03T07:58:00" } }, token));
            var registro = Assert.Single(api.Rows("RH_ChecadorRegistro"), r => r["CveEmpresa"].Equals(7610));
            // The Fecha string is stored as a DateTime with the same day, hour and minute.
            Assert.Equal(new System.DateTime(2025, 3, 3, 7, 58, 0), registro["Fecha"]);
        }

        [Theory]
        [InlineData("Actividades", "cveActividad", "actividad", 7611)]
        [InlineData("Ciclo", "cveCiclo", "ciclo", 7612)]
        [InlineData("Cuadro", "cveCuadro", "cuadro", 7613)]
        [InlineData("Cultivo", "cveCultivo", "cultivo", 7614)]
        [InlineData("CultivoCuadro", "cveCultivoCuadro", "encargado", 7615)]
        [InlineData("Temporada", "cveTemporada", "temporada", 7616)]
        public async Task CatalogoAltaConsultaCambioYBaja(string catalogo, string clave, string nombre, int cveEmpresa)
        {
            // Each catalog follows the same naming, catalogo plus Add, Get, Up or Remove, and has
            // its own company, so Get by company sees only this row. JObject is used because the
            // key and text property names differ per catalog; for CultivoCuadro the text property
            // is encargado. Add with key 0 returns the stored row with its new key.
            JToken alta = await Result(catalogo + "Add", new JObject { [clave] = 0, [nombre] = "Primero", ["estatus"] = true, ["cveEmpresa"] = cveEmpresa });
            int cve = (int)alta[clave];
            Assert.True(cve > 0);
            JObject filtro = new JObject { ["cveEmpresa"] = cveEmpresa };
            Assert.Equal("Primero", (string)Assert.Single(await Result(catalogo + "Get", filtro))[nombre]);

            // Up returns the changed row, and the following Get must show the same text.
            JToken cambio = await Result(catalogo + "Up", new JObject { [clave] = cve, [nombre] = "Segundo", ["estatus"] = false, ["cveEmpresa"] = cveEmpresa });
            Assert.Equal("Segundo", (string)cambio[nombre]);
            JToken leido = Assert.Single(await Result(catalogo + "Get", filtro));
            Assert.Equal("Segundo", (string)leido[nombre]);

            // Remove answers true, after which Get for the company is empty.
            Assert.True((bool)await Result(catalogo + "Remove", new JObject { [clave] = cve, ["cveEmpresa"] = cveEmpresa }));
            Assert.Empty(await Result(catalogo + "Get", filtro));
        }

        [Fact]
        public async Task AsistenciaSolaYEnListaSeConsultanPorPersona()
        {
            // The body wraps the request with modulo beside it. The single form answers with the
            // new key as a number; the list form under Asistencias answers with a boolean.
            long cveAsistencia = (long)await Result("AddAsistencia", new { requestAddAsistencia = new { CvePersonal = 7621, CveEmpresa = 7620, Fecha = "2025-03-03T00:00:00", CveActividad = 5 }, modulo = "RH" });
            Assert.True(cveAsistencia > 0);
            Assert.True((bool)await Result("AddAsistencia", new
            {
                requestAddAsistencia = new { Asistencias = new[] { new { CvePersonal = 7622, CveEmpresa = 7620, Fecha = "2025-03-03T00:00:00" }, new { CvePersonal = 7621, CveEmpresa = 7620, Fecha = "2025-03-04T00:00:00" } } },
                modulo = "RH"
            }));
            // All three rows carry Modulo RH, so the outer modulo is applied to every list item
            // too. Here CveEmpresa is stored as a long, hence 7620L.
            Assert.Equal(new[] { "RH", "RH", "RH" }, api.Rows("RH_Asistencia").Where(r => r["CveEmpresa"].Equals(7620L)).Select(r => (string)r["Modulo"]));

            JToken asistencias = (await Result("PersonalAsistenciasGet", new { cvePersonal = 7621, CveEmpresa = 7620 }))["Asistencias"];
            // Keys are expected to be consecutive. The single add got cveAsistencia, and the list
            // added person 7622's row as +1 and 7621's second day as +2, so 7621 owns
            // cveAsistencia and cveAsistencia + 2.
            Assert.Equal(new[] { cveAsistencia, cveAsistencia + 2 }, asistencias.Select(a => (long)a["cveAsistencia"]));
            // CveActividad 5 was sent only with the single add and is kept.
            Assert.Equal(5, (int)asistencias[0]["cveActividad"]);

            // Removed by person and day: no key, and the stored time is 00:00 of that day.
            var baja = new { cvePersonal = 7621, fecha = "2025-03-04", cveUsuario = 1, cveEmpresa = 7620 };
            // Removing the later day leaves only the first attendance.
            Assert.True((bool)await Result("PersonalAsistenciasRemoveFecha", baja));
            Assert.Equal(new[] { cveAsistencia }, (await Result("PersonalAsistenciasGet", new { cvePersonal = 7621, CveEmpresa = 7620 }))["Asistencias"].Select(a => (long)a["cveAsistencia"]));
            // Repeating the same removal finds nothing to delete and answers with the service's
            // error message.
            Assert.Equal("Ocurrió un error al eliminar la asistencia.", (string)(await api.Post("RH", "PersonalAsistenciasRemoveFecha", baja))["Message"]);
        }

        [Fact]
        public async Task PreNominaAsistenciaDiariaCierreYReporteSemanal()
        {
            // AddAsistenciaDiaria answers with the new CveAsistenciaDetalle, which, together with
            // the company, selects the row afterwards.
            long cve = (long)await Result("AddAsistenciaDiaria", new { Fecha = "2025-03-03", CveEmpresa = 7650, CveSubProyecto = 7651, TipoTrabajador = "F" });
            JObject porClave = new JObject { ["CveAsistenciaDetalle"] = cve, ["CveEmpresa"] = 7650 };
            Assert.Equal("F", (string)Assert.Single(await Result("AsistenciaDiariaGet", porClave))["TipoTrabajador"]);
            // Up answers with the changed row, and the read after it must agree.
            Assert.Equal("E", (string)(await Result("AsistenciaDiariaUp", new { CveAsistenciaDetalle = cve, Fecha = "2025-03-03", CveEmpresa = 7650, CveSubProyecto = 7651, TipoTrabajador = "E" }))["TipoTrabajador"]);
            Assert.Equal("E", (string)Assert.Single(await Result("AsistenciaDiariaGet", porClave))["TipoTrabajador"]);

            Assert.True((bool)await Result("CerrarDia", new { Fecha = "2025-03-03", CveEmpresa = 7650, CveSubProyecto = 7651, TipoTrabajador = "E" }));
            // After CerrarDia the closed day is listed for the sub-project, with Fecha as a
            // date-only string.
            Assert.Equal("2025-03-03", (string)Assert.Single(await Result("PreNominaCerrarDiaGet", new { CveEmpresa = 7650, CveSubProyecto = 7651 }))["Fecha"]);

            // Periods 3 and 4 share the sub-project; NumeroPeriodo 3 must pick the 1500.5 total.
            JToken semana = Assert.Single(await Result("PreNominaSemanalGet", new { NumeroPeriodo = 3, CveEmpresa = 7650, CveSubProyecto = 7651 }));
            Assert.Equal(1500.5m, (decimal)semana["TotalImporte"]);
        }

        [Fact]
        public async Task MotivosDeBajaAltaCambioYBaja()
        {
            // The MotivoBaja endpoints answer with a bare boolean rather than the envelope, so the
            // response of api.Post is cast directly. MotivoBajaGet takes no filter, so the reason
            // is found by its text, which carries 7630 to keep it apart from others.
            Assert.True((bool)await api.Post("RH", "MotivoBajaAdd", new { MotivoBaja = "Abandono 7630", cveUsuario = 1, cveEmpresa = 7630 }));
            JToken motivo = Assert.Single(await Result("MotivoBajaGet"), m => (string)m["MotivoBaja"] == "Abandono 7630");
            int cve = (int)motivo["cveMotivoBaja"];

            // Update keys on cveMotivoBaja and changes both the text and Estatus.
            Assert.True((bool)await api.Post("RH", "MotivoBajaUpdate", new { MotivoBaja = "Abandono de trabajo 7630", Estatus = true, cveMotivoBaja = cve }));
            motivo = Assert.Single(await Result("MotivoBajaGet"), m => (int)m["cveMotivoBaja"] == cve);
            Assert.Equal("Abandono de trabajo 7630", (string)motivo["MotivoBaja"]);
            Assert.True((bool)motivo["Estatus"]);

            Assert.True((bool)await api.Post("RH", "MotivoBajaDelete", new { cveMotivoBaja = cve }));
            // After Delete the key is absent from the full list.
            Assert.DoesNotContain(await Result("MotivoBajaGet"), m => (int)m["cveMotivoBaja"] == cve);
        }

        [Fact]
        public async Task PuestosDepartamentosYSincronizacionPorEmpresaDelToken()
        {
            // With no body and a token for company 7640, only 7641 comes back; 7642 belongs to
            // company 7641.
            Assert.Equal(7641, (long)Assert.Single(await Result("GetPuestos", null, api.Token(1, 7640)))["CvePuesto"]);

            JToken departamentos = await api.Post("RH", "DepartamentoGet", new { CveEmpresa = 7640 });
            // DepartamentoGet answers with a paged shape, TotalCount and Items at the top level,
            // not the envelope.
            Assert.Equal(2, (int)departamentos["TotalCount"]);
            Assert.Equal(new long[] { 7641, 7642 }, departamentos["Items"].Select(d => (long)d["CveDepartamento"]));

            JToken catalogos = await Result("GetSincronizaCatalogosRH", null, api.Token(1, 7600));
            // The token's company 7600 yields all four personnel, whatever their status or
            // sub-project.
            Assert.Equal(new long[] { 7601, 7602, 7603, 7604 }, catalogos["ListPersonal"].Select(p => (long)p["CvePersonal"]));
        }

        [Fact]
        public async Task AltaDePersonalEIncentivosDeFiscalizacionConSuDetalle()
        {
            // AddPersonal answers with the new CvePersonal, which the select for company 7660 must
            // return.
            long cvePersonal = (long)await Result("AddPersonal", new { Codigo = "E9", Nombres = "Luis", CveEstatusPersonal = 1, CveEmpresa = 7660, FechaIngreso = "2025-02-01T00:00:00" });
            JToken alta = Assert.Single(await Result("GetPersonalSelect", new { CveEmpresa = 7660 }));
            Assert.Equal(cvePersonal, (long)alta["CvePersonal"]);
            Assert.Equal("E9", (string)alta["Codigo"]);

            var incentivos = new { Ejercicio = 2025, NumeroPeriodo = 9, salarioMin = 250.5m, salarioMax = 900m, CveEmpresa = 7660, CveUsuario = 1, incentivosDetalle = new[] { new { segmento = 1, trabajadores = 3, montoporJornal = 12.5m } } };
            Assert.True((bool)await Result("FiscalizacionIncetivosSET", incentivos));
            // The detail list is stored as XML in IncentivosDetalle, with capitalized element
            // names and decimals written with a dot, as 12.5.
            string detalle = (string)Assert.Single(api.Rows("RH_FiscalizacionIncetivos"), r => r["CveEmpresa"].Equals(7660))["IncentivosDetalle"];
            Assert.Contains("<Segmento>1</Segmento>", detalle);
            Assert.Contains("<MontoporJornal>12.5</MontoporJornal>", detalle);

            // The Update body has no incentivosDetalle; the read afterwards shows the new
            // salarioMin and the detail as JSON null.
            Assert.True((bool)await Result("FiscalizacionIncetivosUpdate", new { Ejercicio = 2025, NumeroPeriodo = 9, salarioMin = 260m, salarioMax = 900m, CveEmpresa = 7660, CveUsuario = 1 }));
            JToken leido = await Result("FiscalizacionIncetivosGET", new { Ejercicio = 2025, NumeroPeriodo = 9, CveEmpresa = 7660 });
            Assert.Equal(260m, (decimal)leido["salarioMin"]);
            Assert.Equal(JTokenType.Null, leido["incentivosDetalle"].Type);
        }

        [Fact]
        public async Task FallaDelRepositorioDaMensajeSinResultado()
        {
            JToken lectura = await api.Post("RH", "GetChecadores", new { cveChecador = -1, cveSubProyecto = 7699, estatus = -1, cveEmpresa = 7699 });
            Assert.False((bool)lectura["IsSuccess"]);
            // Checador 7699's unreadable fechaIng makes the read fail. Only the start of the
            // message is fixed, and Result is JSON null.
            Assert.StartsWith("Ocurrió un error al obtener los checadores", (string)lectura["Message"]);
            Assert.Equal(JTokenType.Null, lectura["Result"].Type);

            // Person 7698 is not seeded. The save fails with the service's message, and this
            // endpoint answers Result false rather than null.
            JToken huella = await api.Post("RH", "SetPersonalHuella", new { CvePersonal = 7698, Huella = "X" });
            Assert.False((bool)huella["IsSuccess"]);
            Assert.Equal("Ocurrió un error al guardar la huella.", (string)huella["Message"]);
            Assert.False((bool)huella["Result"]);
        }
    }
}
