/*
 * Runs the time-clock executable end to end against the shared test API. Each test seeds the API's
 * tables through ApiFixture and starts the Checador process against the API's base URL. Tests then
 * post SOAP 1.1 calls to the process and check the Result element, the rows the process wrote to
 * its SQLite file, or the API's tables. Start does nothing after its first call, so every test of
 * the class talks to one process and one database file, which keeps rows between tests. Soap
 * builds the envelope, Modelo writes data-contract arguments, V reads one child value and Filas
 * runs raw SQL on the local file.
 */
using DalleTo.SIGAPI.Helpers;
using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.RH.Request;
using Microsoft.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IdentityModel.Tokens.Jwt;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using Xunit;

namespace DalleTo.SIGAPI.Tests
{
    /// <summary>
    /// The time clock as the README starts it (MONO_IOMAP=all mono DalleTo.exe), on a free port,
    /// against the test API's real port, with its SQLite file in a temp folder; called with SOAP 1.1.
    /// </summary>
    [Collection("api")]
    public class TimeClockTests : IClassFixture<TimeClockTests.Checador>
    {
        /// <summary>
        /// Static, so every test instance of the class sends its requests through the same client.
        /// </summary>
        private static readonly HttpClient http = new HttpClient();
        private readonly ApiFixture api;
        private readonly Checador checador;

        public TimeClockTests(ApiFixture api, Checador checador)
        {
            this.api = api;
            this.checador = checador;
            // xUnit builds a new class instance for each test, so this seeding runs before every
            // test. The JSON is written with single quotes and the Replace turns all of them into
            // double quotes. That includes any single quote inside an inserted value. Of the three
            // personal rows, 1162 differs from 1161 in status and 1163 in subproject. The two
            // clocks sit in subprojects 1150 and 1151.
            api.Seed((@"{
                'Sis_Usuarios': { 'key': 'CveUsuario', 'rows': [
                    { 'CveUsuario': 1101, 'Usuario': 'reloj1101', 'Contraseña': '" + "huella".Encripta("DES") + @"', 'Nombre': 'Reloj', 'CveEmpresa': 1100, 'CvePlataforma': 4, 'Estatus': true },
                    { 'CveUsuario': 1102, 'Usuario': 'reloj1102', 'Contraseña': '" + "huella".Encripta("DES") + @"', 'Nombre': 'Reloj', 'CveEmpresa': 1100, 'CvePlataforma': 4, 'Estatus': true } ] },
                'Sis_Tokens': { 'key': 'CveToken' },
                'Pla_SubProyectosUsuario': { 'rows': [ { 'CveUsuario': 1102, 'CveSubProyecto': 1150, 'SubProyecto': 'Invernadero', 'CveEmpresa': 1100 } ] },
                'RH_Personal': { 'key': 'CvePersonal', 'rows': [
                    { 'CvePersonal': 1161, 'Codigo': 'R1', 'Nombre': 'Rosa', 'NombreCompleto': 'Rosa Vega', 'CveEstatusPersonal': 1, 'CveEmpresa': 1100, 'CveSubProyecto': 1150, 'Huella': 'previa' },
                    { 'CvePersonal': 1162, 'Codigo': 'R2', 'Nombre': 'Raul', 'NombreCompleto': 'Raul Soto', 'CveEstatusPersonal': 2, 'CveEmpresa': 1100, 'CveSubProyecto': 1150, 'Huella': '' },
                    { 'CvePersonal': 1163, 'Codigo': 'R3', 'Nombre': 'Rita', 'NombreCompleto': 'Rita Luna', 'CveEstatusPersonal': 1, 'CveEmpresa': 1100, 'CveSubProyecto': 1151, 'Huella': '' } ] },
                'RH_Checadores': { 'key': 'cveChecador', 'rows': [
                    { 'cveChecador': 1170, 'checador': 'Entrada norte', 'cveSubProyecto': 1150, 'iPLocal': '10.0.11.70', 'puerto': '4370', 'fechaIng': '2025-02-03T00:00:00', 'estatus': 1, 'cveEmpresa': 1100 },
                    { 'cveChecador': 1171, 'checador': 'Comedor', 'cveSubProyecto': 1151, 'estatus': 1, 'cveEmpresa': 1100 } ] },
                'RH_PersonalChecador': { 'key': 'CvePersonalChecador' },
                'RH_ChecadorRegistro': { 'key': 'CveChecadorRegistro' }
            }").Replace('\'', '"'));
            // The process is pointed at the API's base URL. After the first test this call returns
            // at once, so the process keeps the local rows earlier tests wrote.
            checador.Start(api.BaseUrl);
        }

        [Fact]
        public async Task StatusLoginStoresTheLocalUserAndWrongPasswordGivesNull()
        {
            // ISActive answers with the current date formatted as dd/MM/yyyy.
            Assert.Equal(DateTime.Now.ToString("dd/MM/yyyy"), (await Soap("ISActive", "")).Value);

            // The request sends CveEmpresa -1, yet the answer carries the user's seeded company
            // 1100.
            XElement login = await Login("reloj1101", "huella");
            Assert.Equal("1101", V(login, "CveUsuario"));
            Assert.Equal("1100", V(login, "CveEmpresa"));
            Assert.Equal("-1", V(login, "CveSubProyecto"));
            // The login is copied into the local Usuarios table with the plain password and the
            // issued token. SQLite integers read back as long, hence 1100L.
            Dictionary<string, object> usuario = Assert.Single(Filas("SELECT * FROM Usuarios WHERE CveUsuario = 1101"));
            Assert.Equal(V(login, "AccessToken"), usuario["Token"]);
            Assert.Equal("reloj1101", usuario["Username"]);
            Assert.Equal("huella", usuario["Password"]);
            Assert.Equal(1100L, usuario["CveEmpresa"]);

            XElement mal = await Login("reloj1101", "otra");
            // A refused login is a Result element marked xsi:nil rather than an empty user.
            Assert.Equal("true", (string)mal.Attribute(XName.Get("nil", "http://www.w3.org/2001/XMLSchema-instance")));
        }

        [Fact]
        public async Task CambiarEmpresaLogsInForTheNewCompanyAndWithoutOneClearsTheToken()
        {
            // Logs in first; the later check reads the token from the local Usuarios row for 1101.
            await Login("reloj1101", "huella");

            // Company 1103 is not seeded for this user, yet the returned token carries 1103 in its
            // CveEmpresa claim. The same token is stored in the local row.
            XElement cambio = await Soap("CambiarEmpresa", "<CveUsuario>1101</CveUsuario><CveEmpresa>1103</CveEmpresa><cveSubProyecto>1150</cveSubProyecto>");
            Assert.Equal("1103", V(cambio, "CveEmpresa"));
            Assert.Equal("1150", V(cambio, "cveSubProyecto"));
            Assert.Equal("1103", new JwtSecurityTokenHandler().ReadJwtToken(V(cambio, "Token")).Claims.First(c => c.Type == "CveEmpresa").Value);
            Assert.Equal(V(cambio, "Token"), Assert.Single(Filas("SELECT Token FROM Usuarios WHERE CveUsuario = 1101"))["Token"]);

            // With CveEmpresa -1 the Result holds "-1" where the token would be.
            XElement sinEmpresa = await Soap("CambiarEmpresa", "<CveUsuario>1101</CveUsuario><CveEmpresa>-1</CveEmpresa><cveSubProyecto>-1</cveSubProyecto>");
            Assert.Equal("-1", V(sinEmpresa, "Token"));
            Assert.Equal("-1", V(sinEmpresa, "CveEmpresa"));
        }

        [Fact]
        public async Task SubProyectosComeFromTheApi()
        {
            await Login("reloj1102", "huella");

            // The user and company go as plain elements, followed by a parames model in the
            // Planeacion request namespace. Modelo orders its members ordinally: CveEmpresa,
            // CveEstatus, CveProyecto, CveSubProyecto, CveTipoNomina, CveUsuario.
            XElement subProyectos = await Soap("GetSubProyectos", "<CveUsuario>1102</CveUsuario><CveEmpresa>1100</CveEmpresa>"
                + Modelo("parames", "DalleTo.SIGAPI.Models.Planeacion.Request", new { CveUsuario = 1102, CveProyecto = -1, CveSubProyecto = -1, CveEstatus = -1, CveEmpresa = 1100, CveTipoNomina = -1 }));

            // The single subproject seeded for 1102 in the API comes back through the clock.
            Assert.Equal("Invernadero", V(Assert.Single(subProyectos.Elements()), "SubProyecto"));
        }

        [Fact]
        public async Task UpChecadorEmpleadoReplacesTheLinksThatBothReadsGive()
        {
            // The list's items are PersonalChecadorUPsqliteModel elements in this namespace. The
            // prefix a is declared once on CveChecadores, and Modelo gets null so it does not
            // declare it again.
            string ns = "DalleTo.Application.Conexiones.Local.LocalReference";
            // Employee 1160 is not seeded anywhere, and the save still answers true.
            Assert.Equal("true", (await Soap("UpChecadorEmpleado", "<CveUsuario>1101</CveUsuario><CveEmpresa>1100</CveEmpresa><CvePersonal>1160</CvePersonal><CveChecadores xmlns:a=\"http://schemas.datacontract.org/2004/07/" + ns + "\">"
                + Modelo("a:PersonalChecadorUPsqliteModel", null, new { CveChecador = 1170, id = 1 }) + "</CveChecadores>")).Value);
            // Saving again replaces the employee's links.
            Assert.Equal("true", (await Soap("UpChecadorEmpleado", "<CveUsuario>1101</CveUsuario><CveEmpresa>1100</CveEmpresa><CvePersonal>1160</CvePersonal><CveChecadores xmlns:a=\"http://schemas.datacontract.org/2004/07/" + ns + "\">"
                + Modelo("a:PersonalChecadorUPsqliteModel", null, new { CveChecador = 1171, id = 2 }) + Modelo("a:PersonalChecadorUPsqliteModel", null, new { CveChecador = 1172, id = 3 }) + "</CveChecadores>")).Value);
            // Employee 1161 is also linked to clock 1172, so the read by clock below finds two
            // employees.
            await Soap("UpChecadorEmpleado", "<CveUsuario>1101</CveUsuario><CveEmpresa>1100</CveEmpresa><CvePersonal>1161</CvePersonal><CveChecadores xmlns:a=\"http://schemas.datacontract.org/2004/07/" + ns + "\">"
                + Modelo("a:PersonalChecadorUPsqliteModel", null, new { CveChecador = 1172, id = 4 }) + "</CveChecadores>");

            // Only the second save's links remain, in the order sent and with their ids. The first
            // save's link to 1170 is gone.
            XElement links = await Soap("GETPersonalChecador", "<CveUsuario>1101</CveUsuario><CveEmpresa>1100</CveEmpresa><CvePersonal>1160</CvePersonal>");
            Assert.Equal(new[] { "1171", "1172" }, links.Elements().Select(l => V(l, "CveChecador")));
            Assert.Equal(new[] { "2", "3" }, links.Elements().Select(l => V(l, "id")));

            // With CvePersonal -1, every employee linked to clock 1172 comes back. The result is
            // sorted because its order is not asserted.
            XElement porChecador = await Soap("GetChecadorEmpleado", "<CvePersonal>-1</CvePersonal><CveEmpresa>1100</CveEmpresa><CveChecador>1172</CveChecador>");
            Assert.Equal(new[] { "1160", "1161" }, porChecador.Elements().Select(l => V(l, "CvePersonal")).OrderBy(c => c));
            // With company and clock at -1, filtering only by employee 1161 gives its single link,
            // id 4.
            XElement uno = await Soap("GetChecadorEmpleado", "<CvePersonal>1161</CvePersonal><CveEmpresa>-1</CveEmpresa><CveChecador>-1</CveChecador>");
            Assert.Equal("4", V(Assert.Single(uno.Elements()), "id"));
        }

        [Fact]
        public async Task GETPersonalStoresOnlyTheActivePersonal()
        {
            // Logs in as 1102, the user with subproject 1150.
            await Login("reloj1102", "huella");

            // Of the three seeded employees only 1161 has status 1 in subproject 1150. The answer
            // and the local Personal table both hold just that one, fingerprint included.
            XElement personal = await Soap("GETPersonal", "<CveUsuario>1102</CveUsuario><CveEmpresa>1100</CveEmpresa><cveSubProyecto>1150</cveSubProyecto>");

            Assert.Equal("Rosa", V(Assert.Single(personal.Elements()), "Nombre"));
            // The BETWEEN range keeps the check to this class's keys, since the local file
            // outlives each test.
            Dictionary<string, object> local = Assert.Single(Filas("SELECT * FROM Personal WHERE CvePersonal BETWEEN 1160 AND 1169"));
            Assert.Equal(1161L, local["CvePersonal"]);
            Assert.Equal("previa", local["Huella"]);
            Assert.Equal(1150L, local["cveSubProyecto"]);
        }

        [Fact]
        public async Task GetChecadoresReplacesTheSubProyectosLocalClocks()
        {
            await Login("reloj1102", "huella");
            // Filas runs the INSERT through ExecuteReader, which returns no rows. Clock 1179
            // belongs to the requested subproject and clock 1178 to another.
            Filas("INSERT INTO Checadores (cveChecador, checador, cveSubProyecto) VALUES (1179, 'Vieja', 1150), (1178, 'Otra', 1151)");

            XElement checadores = await Soap("GetChecadores", "<CveUsuario>1102</CveUsuario><cveSubProyecto>1150</cveSubProyecto><CveEmpresa>1100</CveEmpresa>");

            Assert.Equal("Entrada norte", V(Assert.Single(checadores.Elements()), "checador"));
            // 1179 is replaced by 1170 from the API, while 1178 of subproject 1151 stays. Only the
            // requested subproject's local clocks are replaced.
            Assert.Equal(new object[] { 1170L, 1178L }, Filas("SELECT cveChecador FROM Checadores WHERE cveChecador BETWEEN 1170 AND 1179 ORDER BY cveChecador").Select(f => f["cveChecador"]));
            // The IP address that the API has for the clock is stored locally.
            Assert.Equal("10.0.11.70", Assert.Single(Filas("SELECT iPLocal FROM Checadores WHERE cveChecador = 1170"))["iPLocal"]);
        }

        [Fact]
        public async Task SetEmpleadoHuellaSavesTheFingerprintThroughTheApi()
        {
            await Login("reloj1102", "huella");
            string ns = "DalleTo.SIGAPI.Models.RH.Request";

            // Ordinal ordering puts uppercase before lowercase, giving CveChecador, CveEmpresa,
            // CvePersonal, CveUsuario, Huella, idChecador.
            Assert.Equal("true", (await Soap("SetEmpleadoHuella", Modelo("perhuella", ns, new { CvePersonal = 1163, CveEmpresa = 1100, CveChecador = 1171, idChecador = 7, CveUsuario = 1102, Huella = "SFVFTExB" }))).Value);
            // Reads the API's own table, showing that the write reached the API and not just the
            // clock.
            Assert.Equal("SFVFTExB", api.Rows("RH_Personal").Single(r => r["CvePersonal"].ToString() == "1163")["Huella"]);
            // The API finds no such employee: false.
            Assert.Equal("false", (await Soap("SetEmpleadoHuella", Modelo("perhuella", ns, new { CvePersonal = 1169, CveUsuario = 1102, Huella = "x" }))).Value);
        }

        /// <summary>
        /// Nothing in the service calls these two, so RHAPI is taken from DalleTo.exe into this process.
        /// </summary>
        [Fact]
        public void RHAPIListsReachTheApiWithTheTokensCompany()
        {
            // The type is named by a string, so GetType returns null if it is renamed, and
            // CreateInstance then throws.
            Type rhApi = Assembly.LoadFrom(checador.Exe).GetType("DalleTo.Application.Conexiones.Api.RHAPI");
            // The token is for user 1102 and company 1104. The request lists carry no company, so
            // rows found under 1104 got it from the token.
            object rh = Activator.CreateInstance(rhApi, api.BaseUrl, api.Token(1102, 1104));

            // The cast only works if the exe returns the same ResponseModel<bool> type this test
            // project references.
            ResponseModel<bool> up = (ResponseModel<bool>)rhApi.GetMethod("UpPersonalChecador").Invoke(rh, new object[] { new List<RequestPersonalChecadorUp> { new RequestPersonalChecadorUp { CvePersonal = 1161, cveChecador = 1170, checadorID = 5 } } });
            Assert.True(up.IsSuccess && up.Result);
            Assert.Equal(5, Assert.Single(api.Rows("RH_PersonalChecador"), r => r["CveEmpresa"].Equals(1104))["checadorID"]);

            ResponseModel<bool> add = (ResponseModel<bool>)rhApi.GetMethod("AddChecadorRegistro").Invoke(rh, new object[] { new List<RequestAddChecadorRegistro> { new RequestAddChecadorRegistro { CveChecador = 1170, CvePersonal = 1161, ChecadorID = 5, Fecha = new DateTime(2025, 3, 4, 6, 55, 0) } } });
            Assert.True(add.IsSuccess && add.Result);
            Assert.Equal(new DateTime(2025, 3, 4, 6, 55, 0), Assert.Single(api.Rows("RH_ChecadorRegistro"), r => r["CveEmpresa"].Equals(1104))["Fecha"]);

            // No API there: the default answer.
            object sinApi = Activator.CreateInstance(rhApi, "http://127.0.0.1:1/", "");
            // Nothing is expected to answer on port 1. The method then returns null instead of
            // throwing or giving a failed ResponseModel.
            Assert.Null(rhApi.GetMethod("AddChecadorRegistro").Invoke(sinApi, new object[] { new List<RequestAddChecadorRegistro>() }));
        }

        /// <summary>
        /// Modelo sorts the members to CveEmpresa, CvePlataforma, Password, UserName.
        /// </summary>
        private Task<XElement> Login(string usuario, string password)
        {
            return Soap("Login", Modelo("parames", "DalleTo.SIGAPI.Models.Sistema", new { UserName = usuario, Password = password, CveEmpresa = -1, CvePlataforma = 4 }));
        }

        /// <summary>
        /// Posts the operation's SOAP 1.1 envelope and gives its {operation}Result element.
        /// </summary>
        private async Task<XElement> Soap(string operacion, string argumentos)
        {
            // The operation element sets the tempuri namespace as default. Unprefixed argument
            // elements inherit it, while Modelo's a: members use the data-contract namespace.
            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, checador.Url)
            {
                Content = new StringContent($"<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><{operacion} xmlns=\"http://tempuri.org/\">{argumentos}</{operacion}></s:Body></s:Envelope>", Encoding.UTF8, "text/xml")
            };
            // The quoted SOAPAction header names the ISystemService operation to run.
            request.Headers.Add("SOAPAction", $"\"http://tempuri.org/ISystemService/{operacion}\"");
            HttpResponseMessage response = await http.SendAsync(request);
            string text = await response.Content.ReadAsStringAsync();
            // A SOAP fault comes back with a failure status, and the message includes the body so
            // the fault text shows.
            Assert.True(response.IsSuccessStatusCode, $"{operacion}: {(int)response.StatusCode} {text}");
            // Takes the first element named operation plus "Result", whatever its namespace.
            return XDocument.Parse(text).Descendants().First(e => e.Name.LocalName == operacion + "Result");
        }

        /// <summary>
        /// A data-contract argument: members in ordinal order, as DataContractSerializer reads them.
        /// </summary>
        private static string Modelo(string elemento, string ns, object valores)
        {
            // The a prefix is declared only when ns is given; with null, an enclosing element must
            // declare it. For new { CveChecador = 1170, id = 1 } this writes
            // <a:CveChecador>1170</a:CveChecador><a:id>1</a:id>, with values written as ToString
            // gives them.
            return $"<{elemento}{(ns == null ? "" : $" xmlns:a=\"http://schemas.datacontract.org/2004/07/{ns}\"")}>"
                + string.Concat(valores.GetType().GetProperties().OrderBy(p => p.Name, StringComparer.Ordinal).Select(p => $"<a:{p.Name}>{p.GetValue(valores)}</a:{p.Name}>"))
                + $"</{elemento}>";
        }

        private static string V(XElement elemento, string nombre)
        {
            // Matches by local name only and throws if no child has that name.
            return elemento.Elements().First(e => e.Name.LocalName == nombre).Value;
        }

        private List<Dictionary<string, object>> Filas(string sql)
        {
            List<Dictionary<string, object>> filas = new List<Dictionary<string, object>>();
            // Pooling is off, so disposing the connection releases the file.
            using (SqliteConnection connection = new SqliteConnection($"Data Source={checador.Db};Pooling=False"))
            {
                connection.Open();
                using (SqliteCommand command = new SqliteCommand(sql, connection))
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Each row becomes a map from column name to value. Integers come back as
                        // long and NULL as DBNull.
                        filas.Add(Enumerable.Range(0, reader.FieldCount).ToDictionary(reader.GetName, reader.GetValue));
                    }
                }
            }
            return filas;
        }

        /// <summary>
        /// One `mono DalleTo.exe ServiceUrl UrlApi ServiceBD` for the class, stopped at its end.
        /// Without Mono the start fails, and so do the tests.
        /// </summary>
        public class Checador : IDisposable
        {
            /// <summary>
            /// Null until Start runs; the check in Start keeps it to one process per fixture.
            /// </summary>
            private Process proceso;
            /// <summary>
            /// A new temp folder for each fixture instance, holding the SQLite file handed to the
            /// exe.
            /// </summary>
            private readonly string carpeta = Path.Combine(Path.GetTempPath(), "dalleto-" + Guid.NewGuid().ToString("N"));

            public string Url { get; private set; }

            public string Exe { get; private set; }

            public string Db => Path.Combine(carpeta, "UtileriasSQLite.db");

            public void Start(string urlApi)
            {
                if (proceso != null)
                {
                    return;
                }
                // tests/DalleTo.SIGAPI.Tests/bin/<Configuration>/net10.0/ → src/DalleTo/bin/<Configuration>/net48/DalleTo.exe
                DirectoryInfo salida = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
                // From bin/<Configuration>/net10.0, five Parent steps reach the repository root.
                // For example, net10.0 → Debug → bin → DalleTo.SIGAPI.Tests → tests → root.
                // salida.Parent.Name picks the same configuration name for the exe's folder.
                string exe = Exe = Path.Combine(salida.Parent.Parent.Parent.Parent.Parent.FullName, "src", "DalleTo", "bin", salida.Parent.Name, "net48", "DalleTo.exe");
                Assert.True(File.Exists(exe), exe + " is not built");
                Directory.CreateDirectory(carpeta);
                // Port 0 lets the system pick a free loopback port, which is read and then
                // released for the exe to bind.
                TcpListener libre = new TcpListener(IPAddress.Loopback, 0);
                libre.Start();
                Url = $"http://127.0.0.1:{((IPEndPoint)libre.LocalEndpoint).Port}/DalleTo/";
                libre.Stop();

                // UseShellExecute must be false for the redirection and the Environment setting to
                // apply.
                ProcessStartInfo inicio = new ProcessStartInfo("mono") { RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false };
                // ArgumentList passes each value as its own argument, so paths with spaces need no
                // quoting.
                foreach (string argumento in new[] { exe, Url, urlApi, Db })
                {
                    inicio.ArgumentList.Add(argumento);
                }
                inicio.Environment["MONO_IOMAP"] = "all";
                proceso = Process.Start(inicio);
                // The first stdout line is taken as the sign the service is up. A null line means
                // the output closed, and then the exited process's stderr goes into the message.
                Task<string> linea = proceso.StandardOutput.ReadLineAsync();
                Assert.True(linea.Wait(TimeSpan.FromSeconds(60)) && linea.Result != null, "DalleTo did not start: " + (proceso.HasExited ? proceso.StandardError.ReadToEnd() : "no answer"));
            }

            public void Dispose()
            {
                // Waits for the exit before deleting the folder, so the process no longer has the
                // database open.
                if (proceso != null && !proceso.HasExited)
                {
                    proceso.Kill();
                    proceso.WaitForExit();
                }
                if (Directory.Exists(carpeta))
                {
                    Directory.Delete(carpeta, true);
                }
            }
        }
    }
}
