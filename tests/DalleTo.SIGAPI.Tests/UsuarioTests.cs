/*
 * Checks the API's user endpoints through ApiFixture: login and its JWT, refresh and removal of
 * tokens, changing company, the menu, feature and user reads, and how the dispatcher binds
 * arguments. Before each test the constructor seeds user 41 with two companies, modules, features,
 * menu items and subprojects. Each test posts JSON and checks the JSON answer, the token's claims
 * or the rows left in the seeded tables.
 */
using DalleTo.SIGAPI.Helpers;
using Newtonsoft.Json.Linq;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Xunit;

namespace DalleTo.SIGAPI.Tests
{
    [Collection("api")]
    public class UsuarioTests
    {
        private readonly ApiFixture api;

        public UsuarioTests(ApiFixture api)
        {
            this.api = api;
            // Modules and features exist only for company 42, although the user's own company is
            // 40. In the menu, Entradas has CveModuloPadre 1, which is Inventarios.
            api.Seed((@"{
                'Sis_Usuarios': { 'key': 'CveUsuario', 'emptyIsValue': true, 'rows': [ { 'CveUsuario': 41, 'Usuario': 'lucia', 'Contraseña': '" + "clave41".Encripta("DES") + @"', 'Nombre': 'Lucia', 'CveEmpresa': 40, 'CvePlataforma': 4, 'Estatus': true } ] },
                'Sis_Tokens': { 'key': 'CveToken' },
                'Sis_UsuariosModulos': { 'rows': [ { 'CveModulo': 5, 'Modulo': 'Ventas', 'CveUsuario': 41, 'CveEmpresa': 42, 'CvePlataforma': 8 } ] },
                'Sis_UsuariosEmpresas': { 'rows': [ { 'CveUsuario': 41, 'CveEmpresa': 40 }, { 'CveUsuario': 41, 'CveEmpresa': 42 } ] },
                'Sis_EmpresasFuncionalidades': { 'rows': [ { 'CveEmpresa': 42, 'CveFuncionalidad': 529, 'Valor': '1' }, { 'CveEmpresa': 42, 'CveFuncionalidad': 7, 'Valor': '0' } ] },
                'Sis_UserMenu': { 'rows': [
                    { 'CveUsuario': 41, 'CveModulo': 1, 'Modulo': 'Inventarios', 'Liga': '', 'Orden': 2, 'CveModuloPadre': 0 },
                    { 'CveUsuario': 41, 'CveModulo': 2, 'Modulo': 'Ventas', 'Liga': '', 'Orden': 1, 'CveModuloPadre': 0 },
                    { 'CveUsuario': 41, 'CveModulo': 3, 'Modulo': 'Entradas', 'Liga': 'inv/entradas', 'Orden': 1, 'CveModuloPadre': 1, 'IsAngular': 1 } ] },
                'Pla_SubProyectosUsuario': { 'rows': [ { 'CveUsuario': 41, 'CveSubProyecto': 7, 'SubProyecto': 'Norte', 'CveEmpresa': 40 }, { 'CveUsuario': 41, 'CveSubProyecto': 8, 'SubProyecto': 'Sur', 'CveEmpresa': 43 } ] }
            }").Replace('\'', '"'));
        }

        [Fact]
        public async Task LoginIssuesATokenWithTheUsersClaimsAndFillsItsLists()
        {
            // Asking for company 42 puts 42 in the CveEmpresa claim, not the user's stored company
            // 40.
            JToken login = await api.Post("Usuario", "Login", new { UserName = "lucia", Password = "clave41", CveEmpresa = 42, CvePlataforma = 8 });

            Assert.True((bool)login["IsSuccess"]);
            Assert.Equal(41, (long)login["Result"]["CveUsuario"]);
            JwtSecurityToken token = new JwtSecurityTokenHandler().ReadJwtToken((string)login["Result"]["AccessToken"]);
            Assert.Equal("41", token.Claims.First(c => c.Type == "CveUsuario").Value);
            Assert.Equal("42", token.Claims.First(c => c.Type == "CveEmpresa").Value);
            // Counts match the seed: one module, two companies, and the two features of company
            // 42.
            Assert.Single(login["Result"]["UsuarioModulos"]);
            Assert.Equal(2, login["Result"]["UsuarioEmpresas"].Count());
            Assert.Equal(2, login["Result"]["EmpresaFuncionalidades"].Count());
            // Login also writes a Sis_Tokens row keyed by the returned CveToken and holding the
            // same access token.
            Assert.Contains(api.Rows("Sis_Tokens"), t => t["CveToken"].ToString() == (string)login["Result"]["CveToken"] && (string)t["AccessToken"] == (string)login["Result"]["AccessToken"]);
        }

        /// <summary>
        /// Covers a wrong password, both fields empty, and an empty name with the right password;
        /// all three get the same message.
        /// </summary>
        [Theory]
        [InlineData("lucia", "otra")]
        [InlineData("", "")]
        [InlineData("", "clave41")]
        public async Task WrongOrEmptyCredentialsAreRefused(string usuario, string password)
        {
            JToken login = await api.Post("Usuario", "Login", new { UserName = usuario, Password = password });

            Assert.False((bool)login["IsSuccess"]);
            Assert.Equal("Usuario o contraseña incorrectos.", (string)login["Message"]);
            // Result is JSON null, which ToObject turns into null.
            Assert.Null(login["Result"].ToObject<object>());
        }

        [Fact]
        public async Task RefreshReplacesTheTokensAndRemoveDeletesThem()
        {
            JToken login = (await api.Post("Usuario", "Login", new { UserName = "lucia", Password = "clave41" }))["Result"];

            // Refresh with company 42 gives an access token with that claim and overwrites the
            // refresh token in the same Sis_Tokens row.
            JToken refresh = await api.Post("Usuario", "RefreshToken", new { CveToken = (long)login["CveToken"], AccessToken = (string)login["AccessToken"], RefreshToken = (string)login["RefreshToken"], CveEmpresa = 42 });
            Assert.True((bool)refresh["IsSuccess"]);
            var fila = api.Rows("Sis_Tokens").Single(t => t["CveToken"].ToString() == (string)login["CveToken"]);
            Assert.Equal((string)refresh["Result"]["RefreshToken"], fila["RefreshToken"]);
            Assert.Equal("42", new JwtSecurityTokenHandler().ReadJwtToken((string)refresh["Result"]["AccessToken"]).Claims.First(c => c.Type == "CveEmpresa").Value);

            // Once the row holds the new refresh token, reusing the first pair fails.
            JToken vieja = await api.Post("Usuario", "RefreshToken", new { CveToken = (long)login["CveToken"], AccessToken = (string)login["AccessToken"], RefreshToken = (string)login["RefreshToken"] });
            Assert.False((bool)vieja["IsSuccess"]);

            // The body is just the bare CveToken number, and its row is deleted.
            Assert.True((bool)(await api.Post("Usuario", "RemoveToken", (long)login["CveToken"]))["IsSuccess"]);
            Assert.DoesNotContain(api.Rows("Sis_Tokens"), t => t["CveToken"].ToString() == (string)login["CveToken"]);
        }

        [Fact]
        public async Task CambiarEmpresaGivesTheNewCompanysData()
        {
            JToken login = (await api.Post("Usuario", "Login", new { UserName = "lucia", Password = "clave41" }))["Result"];

            // Switching to 42 returns that company's module 5 and two features. The new access
            // token is written to the login's existing token row.
            JToken cambio = await api.Post("Usuario", "CambiarEmpresa", new { CveEmpresa = 42, CveToken = (long)login["CveToken"], CveUsuario = 41, CvePlataforma = 8 });

            Assert.True((bool)cambio["IsSuccess"]);
            Assert.Equal("5", cambio["Result"]["UsuarioModulos"][0]["CveModulo"].ToString());
            Assert.Equal(2, cambio["Result"]["EmpresaFuncionalidades"].Count());
            Assert.Equal((string)cambio["Result"]["AccessToken"], api.Rows("Sis_Tokens").Single(t => t["CveToken"].ToString() == (string)login["CveToken"])["AccessToken"]);
        }

        [Fact]
        public async Task MenuNestsSubmenusUnderTheirParentInOrder()
        {
            // Top items come ordered by Orden, so Ventas (1) precedes Inventarios (2). Entradas
            // nests under Inventarios, and Ventas, with no children, has a null Submenu.
            JToken menu = await api.Post("Usuario", "getMenu", new { CveUsuario = 41, strdomain = "sig" });

            JArray items = (JArray)menu["Result"]["Items"];
            Assert.Equal(new[] { "Ventas", "Inventarios" }, items.Select(i => (string)i["Title"]));
            Assert.True((bool)items[1]["Root"]);
            Assert.Null(items[0]["Submenu"].ToObject<object>());
            Assert.Equal("inv/entradas", (string)items[1]["Submenu"][0]["Page"]);
            Assert.False((bool)items[1]["Submenu"][0]["Root"]);
        }

        [Fact]
        public async Task FuncionalidadAndUserData()
        {
            // Valor comes back as the stored string.
            JToken funcionalidad = await api.Post("Usuario", "GetEmpresaFuncionalidad", new { cveEmpresa = 42, cveFuncionalidad = 529 });
            Assert.Equal("1", (string)funcionalidad["Result"]["Valor"]);

            JToken usuario = await api.Post("Usuario", "GetByCveUser", new { CveUsuario = 41 });
            Assert.Equal("Lucia", (string)usuario["Result"]["Nombre"]);
        }

        [Fact]
        public async Task SubProyectosOfTheUser()
        {
            // Subproject 8 belongs to company 43, so only 7 of company 40 is returned.
            JToken subProyectos = await api.Post("Planeacion", "GetSubProyectos", new { CveUsuario = 41, CveEmpresa = 40, CveProyecto = -1, CveSubProyecto = -1, CveEstatus = -1, CveTipoNomina = -1 });

            Assert.True((bool)subProyectos["IsSuccess"]);
            Assert.Equal("Norte", (string)Assert.Single(subProyectos["Result"])["SubProyecto"]);
        }

        [Fact]
        public async Task DispatcherBindsArgumentsFromBodyQueryAndToken()
        {
            // GetByCveUser takes two plain parameters: CveUsuario from the body, CveEmpresa from the token.
            Assert.True((bool)(await api.Post("Usuario", "GetByCveUser", new { CveUsuario = 41 }, api.Token(1, 42)))["IsSuccess"]);
            // User 999 is not seeded. The call fails even with a valid token for 41, so the body's
            // value is the one used.
            Assert.False((bool)(await api.Post("Usuario", "GetByCveUser", new { CveUsuario = 999 }, api.Token(41, 42)))["IsSuccess"]);
            // From the token's claim when the body leaves it out.
            Assert.True((bool)(await api.Post("Usuario", "GetByCveUser", null, api.Token(41, 42)))["IsSuccess"]);
            // A token signed with another key gives no claims.
            string ajena = new JwtSecurityTokenHandler().WriteToken(new JwtSecurityToken(claims: new[] { new System.Security.Claims.Claim("CveUsuario", "999") }));
            // The call succeeds, so the unsigned token's 999 claim was not used; that user would
            // have failed.
            Assert.True((bool)(await api.Post("Usuario", "GetByCveUser", null, ajena))["IsSuccess"]);

            // A member without parameters ignores the body.
            Assert.Equal(HttpStatusCode.OK, (await api.Send("Pos", "GetMonedas", new { })).StatusCode);
            // An unknown method on a known controller and a known method on an unknown controller
            // both give 404.
            Assert.Equal(HttpStatusCode.NotFound, (await api.Send("Usuario", "NoExiste", new { })).StatusCode);
            Assert.Equal(HttpStatusCode.NotFound, (await api.Send("Nada", "Login", new { })).StatusCode);
        }
    }
}
