/*
 * Runs the web API against a TDS server started in this process and gives tests helpers to seed
 * rows, read tables, post to api/{servicio}/{metodo} and make bearer tokens. The constructor's
 * order matters: the database port must be known before the connection string and settings are
 * built. Those settings must also be applied before the API server starts. One instance is shared
 * by every test class in the "api" collection and disposed after them.
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SqlServerStandIn;
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Claims;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace DalleTo.SIGAPI.Tests
{
    /// <summary>
    /// The API as the program joins it, over the SQL Server stand-in started in this process on a
    /// free port. Tests seed the rows they need.
    /// </summary>
    public class ApiFixture : IDisposable
    {
        /// <summary>
        /// Token signs with this same value that Settings gives the API as AppSettings:Secret, so
        /// the two stay in step.
        /// </summary>
        public const string Secret = "clave-de-firma-de-tokens-de-las-pruebas";

        private readonly TdsServer sqlServer;
        private readonly WebApplicationFactory<Program> factory;
        private readonly HttpClient client;

        public Dictionary<string, string> Settings { get; }

        public string ConnectionString { get; }

        public ApiFixture()
        {
            sqlServer = new TdsServer(new Database());
            // The port returned is the one actually bound, and it goes into the connection string
            // below.
            int port = sqlServer.Start(0);
            ConnectionString = $"Server=127.0.0.1,{port};Database=SIGAPI;User Id=sa;Password=sigapi;Encrypt=False";
            // The "N" format gives 32 hex digits without hyphens, so each fixture gets its own
            // directory, and the path ends with a separator.
            string empresas = Path.Combine(Path.GetTempPath(), "sigapi-empresas-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(empresas);
            // Public so tests can read exactly what the API was configured with; colon keys are
            // configuration section paths.
            Settings = new Dictionary<string, string>
            {
                ["ConnectionStrings:defaultConnection"] = ConnectionString,
                ["AppSettings:Secret"] = Secret,
                ["AppSettings:DirectorioBaseEmpresas"] = empresas,
                ["Urls"] = "http://127.0.0.1:0"
            };
            factory = new WebApplicationFactory<Program>().WithWebHostBuilder(builder =>
            {
                foreach (KeyValuePair<string, string> setting in Settings)
                {
                    // Each key overrides the API's own configuration value of the same name.
                    builder.UseSetting(setting.Key, setting.Value);
                }
            });
            // A real Kestrel port, so that programs outside this process (the time clock) can call it.
            factory.UseKestrel();
            // Must follow UseKestrel and precede CreateClient, whose BaseAddress then carries the
            // bound port.
            factory.StartServer();
            client = factory.CreateClient();
            BaseUrl = client.BaseAddress.ToString();
        }

        public string BaseUrl { get; }

        /// <summary>
        /// Keyed by exact JSON text: the same rows written with different whitespace would be
        /// seeded again.
        /// </summary>
        private readonly HashSet<string> seeded = new HashSet<string>();

        /// <summary>
        /// Adds the rows once: a test class's constructor runs before each of its tests.
        /// </summary>
        public void Seed(string json)
        {
            // Serialises concurrent Seed calls, so the check and the insert happen as one step.
            lock (seeded)
            {
                if (seeded.Add(json))
                {
                    sqlServer.Database.Seed(json);
                }
            }
        }

        public List<Dictionary<string, object>> Rows(string table)
        {
            return sqlServer.Database.Rows(table);
        }

        public async Task<HttpResponseMessage> Send(string servicio, string metodo, object body = null, string token = null)
        {
            // The relative path resolves against the client's BaseAddress, and every call is a
            // POST.
            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, $"api/{servicio}/{metodo}");
            if (body != null)
            {
                // A string is sent verbatim, so tests can send malformed JSON such as "{"; other
                // objects are serialised, e.g. new { a = 1 } becomes {"a":1}.
                request.Content = new StringContent(body as string ?? JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            }
            if (token != null)
            {
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
            }
            return await client.SendAsync(request);
        }

        public async Task<JToken> Post(string servicio, string metodo, object body = null, string token = null)
        {
            HttpResponseMessage response = await Send(servicio, metodo, body, token);
            string text = await response.Content.ReadAsStringAsync();
            // The failure message reads like "servicio/metodo: 500 <body>"; on success the body
            // must be JSON or Parse throws.
            Assert.True(response.IsSuccessStatusCode, $"{servicio}/{metodo}: {(int)response.StatusCode} {text}");
            return JToken.Parse(text);
        }

        /// <summary>
        /// A bearer token as the API issues it at login.
        /// </summary>
        public string Token(long cveUsuario, long cveEmpresa)
        {
            // Carries the CveUsuario and CveEmpresa claims, signed HMAC-SHA256 with the UTF-8
            // bytes of Secret.
            JwtSecurityTokenHandler handler = new JwtSecurityTokenHandler();
            return handler.WriteToken(handler.CreateToken(new SecurityTokenDescriptor
            {
                Subject = new ClaimsIdentity(new[] { new Claim("CveUsuario", cveUsuario.ToString()), new Claim("CveEmpresa", cveEmpresa.ToString()) }),
                SigningCredentials = new SigningCredentials(new SymmetricSecurityKey(Encoding.UTF8.GetBytes(Secret)), SecurityAlgorithms.HmacSha256Signature)
            }));
        }

        public void Dispose()
        {
            // Disposes in reverse order of creation, so the API stops before the database it
            // connects to.
            client.Dispose();
            factory.Dispose();
            sqlServer.Dispose();
        }
    }

    /// <summary>
    /// Test classes marked [Collection("api")] share one ApiFixture rather than starting servers
    /// per class.
    /// </summary>
    [CollectionDefinition("api")]
    public class ApiCollection : ICollectionFixture<ApiFixture>
    {
    }
}
