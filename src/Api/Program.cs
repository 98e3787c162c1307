/*
 * Serves every method of the registered service interfaces over HTTP through reflection, without a
 * controller per service. At startup it registers the services and the AppSettings section, takes
 * a snapshot of the interfaces whose namespace begins with DalleTo.SIGAPI.Services, and reads the
 * signing secret once. For each request the handler finds the interface and its same-named
 * methods, and builds one JSON token from the body or, failing that, from the query string. It
 * then reads claims from the bearer header, lets Coincidencias pick an overload and Argumento fill
 * each parameter, invokes the scoped service, awaits a Task result and writes the value as JSON.
 */
using DalleTo.SIGAPI.Data;
using DalleTo.SIGAPI.Helpers;
using DalleTo.SIGAPI.Services;
using DalleTo.SIGAPI.Services.Agropecuaria;
using DalleTo.SIGAPI.Services.Encuestas;
using DalleTo.SIGAPI.Services.Inventarios;
using DalleTo.SIGAPI.Services.Nominas;
using DalleTo.SIGAPI.Services.OI;
using DalleTo.SIGAPI.Services.Planeacion;
using DalleTo.SIGAPI.Services.RH;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Claims;
using System.Text;
using System.Threading.Tasks;

// The API host: each service is registered by its interface and reached through one endpoint,
// api/{servicio}/{metodo}, where servicio names the interface I{servicio}Service.
var builder = WebApplication.CreateBuilder(args);

builder.Services.Configure<AppSettings>(builder.Configuration.GetSection("AppSettings"));
builder.Services.AddDbContext<AppDbContext>();
builder.Services.AddScoped<IUsuarioService, UsuarioService>();
builder.Services.AddScoped<IPlaneacionService, PlaneacionService>();
builder.Services.AddScoped<IPosService, PosService>();
builder.Services.AddScoped<IEncuestaService, EncuestaService>();
builder.Services.AddScoped<IOIService, OIService>();
builder.Services.AddScoped<INominaService, NominaService>();
builder.Services.AddScoped<IMailService, MailService>();
builder.Services.AddScoped<IRHService, RHService>();
builder.Services.AddScoped<IAgropecuariaService, AgropecuariaService>();
builder.Services.AddScoped<IInventarioService, InventarioService>();

// Taken before Build, so only the interfaces registered above can be reached. The prefix test also
// admits sub-namespaces such as Services.RH, and a registered interface outside them is never
// routed.
List<Type> servicios = builder.Services.Select(s => s.ServiceType)
    .Where(t => t.IsInterface && t.Namespace != null && t.Namespace.StartsWith("DalleTo.SIGAPI.Services")).ToList();
// Read once at startup; when it is null or empty, Claims gives no claims for any request.
string secret = builder.Configuration["AppSettings:Secret"];

var app = builder.Build();

app.Map("api/{servicio}/{metodo}", async (HttpContext context, string servicio, string metodo) =>
{
    // Matching ignores case, so a route segment oi finds IOIService and planeacion finds
    // IPlaneacionService; a name with no such interface leaves tipo null.
    Type tipo = servicios.FirstOrDefault(t => t.Name.Equals("I" + servicio + "Service", StringComparison.OrdinalIgnoreCase));
    List<MethodInfo> miembros = tipo == null ? new List<MethodInfo>()
        : tipo.GetMethods().Where(m => m.Name.Equals(metodo, StringComparison.OrdinalIgnoreCase)).ToList();
    // An unknown service or method ends with 404 before the body is read.
    if (miembros.Count == 0)
    {
        return Results.NotFound();
    }

    JToken cuerpo = null;
    using (StreamReader reader = new StreamReader(context.Request.Body))
    {
        string texto = await reader.ReadToEndAsync();
        if (!string.IsNullOrWhiteSpace(texto))
        {
            cuerpo = JToken.Parse(texto);
        }
    }
    // The query string stands in for the body only when the body is blank, and each value becomes
    // a JSON string; a key repeated in the query is joined with commas by StringValues.ToString.
    if (cuerpo == null && context.Request.Query.Count > 0)
    {
        cuerpo = new JObject(context.Request.Query.Select(q => new JProperty(q.Key, q.Value.ToString())));
    }
    Dictionary<string, string> claims = Claims(context.Request.Headers.Authorization.ToString(), secret);

    // Among overloads, the one whose parameters the body names best is called.
    MethodInfo miembro = miembros.OrderByDescending(m => Coincidencias(m, cuerpo)).First();
    object[] argumentos = miembro.GetParameters().Select(p => Argumento(p, miembro.GetParameters().Length, cuerpo, context.Request.Query, claims)).ToArray();

    object resultado = miembro.Invoke(context.RequestServices.GetRequiredService(tipo), argumentos);
    if (resultado is Task tarea)
    {
        await tarea;
        // The awaited value is read through the Result property found at run time, since the
        // concrete Task<T> is not known when compiling.
        resultado = tarea.GetType().GetProperty("Result").GetValue(tarea);
    }
    return Results.Content(JsonConvert.SerializeObject(resultado), "application/json");
});

app.Run();

// True for types filled from one query or claim text: primitives, enums, string, decimal and
// DateTime, with Nullable<T> unwrapped first, so int? counts but a Guid or a model class does not.
static bool Simple(Type tipo)
{
    tipo = Nullable.GetUnderlyingType(tipo) ?? tipo;
    return tipo.IsPrimitive || tipo.IsEnum || tipo == typeof(string) || tipo == typeof(decimal) || tipo == typeof(DateTime);
}

static int Coincidencias(MethodInfo miembro, JToken cuerpo)
{
    ParameterInfo[] parametros = miembro.GetParameters();
    JToken objeto = parametros.Length < 2 ? cuerpo : (cuerpo as JObject)?.GetValue(parametros[0].Name, StringComparison.OrdinalIgnoreCase);
    if (parametros.Length == 0 || !(objeto is JObject propiedades))
    {
        return 0;
    }
    // Counts body properties that are public instance properties of the first parameter type,
    // ignoring case: body {"CveEmpresa":1,"Otro":2} against a type with CveEmpresa scores 1. Ties
    // keep the order GetMethods returned.
    return propiedades.Properties().Count(p => parametros[0].ParameterType.GetProperty(p.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase) != null);
}

// Trace: F(int CveEmpresa) with body {"CveEmpresa":5} reads the property and gets 5;
// F(CultivoModel c) with an object body takes the whole body; F(List<X> l) with an array body
// takes the array.
static object Argumento(ParameterInfo parametro, int total, JToken cuerpo, IQueryCollection query, Dictionary<string, string> claims)
{
    // A bare list (the time clock's posts) goes to the list parameter; the others come from the
    // query string or the token.
    JToken valor = (total == 1 && !(Simple(parametro.ParameterType) && cuerpo is JObject)) || (cuerpo is JArray && !Simple(parametro.ParameterType))
        ? cuerpo
        : (cuerpo as JObject)?.GetValue(parametro.Name, StringComparison.OrdinalIgnoreCase);
    if ((valor == null || valor.Type == JTokenType.Null) && Simple(parametro.ParameterType))
    {
        string texto = query.ContainsKey(parametro.Name) ? query[parametro.Name].ToString()
            : claims.FirstOrDefault(c => c.Key.Equals(parametro.Name, StringComparison.OrdinalIgnoreCase)).Value;
        // The text is parsed later by ToObject, so query ?CveEmpresa=3 gives the int 3, while a
        // non-numeric text for an int parameter throws there.
        valor = texto == null ? null : new JValue(texto);
    }
    // Nothing found: the declared default, else default for a value type (0 for int), else null.
    if (valor == null || valor.Type == JTokenType.Null)
    {
        return parametro.HasDefaultValue ? parametro.DefaultValue
            : parametro.ParameterType.IsValueType ? Activator.CreateInstance(parametro.ParameterType) : null;
    }
    return valor.ToObject(parametro.ParameterType);
}

// A bearer token signed with AppSettings.Secret gives its claims; any other is ignored, since no
// call is refused for want of one.
static Dictionary<string, string> Claims(string autorizacion, string secret)
{
    Dictionary<string, string> claims = new Dictionary<string, string>();
    if (!autorizacion.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) || string.IsNullOrEmpty(secret))
    {
        return claims;
    }
    try
    {
        // Only the signature is checked, against the UTF-8 bytes of the secret; issuer, audience
        // and expiry are not. Any failure leaves the dictionary empty, because claims are copied
        // only after validation returns.
        ClaimsPrincipal principal = new JwtSecurityTokenHandler().ValidateToken(autorizacion.Substring(7).Trim(), new TokenValidationParameters
        {
            IssuerSigningKey = new SymmetricSecurityKey(Encoding.UTF8.GetBytes(secret)),
            ValidateIssuer = false,
            ValidateAudience = false,
            ValidateLifetime = false
        }, out SecurityToken _);
        foreach (Claim claim in principal.Claims)
        {
            // A repeated claim type keeps its last value; keys are the types as the handler's
            // inbound claim map leaves them, which can rename standard JWT names.
            claims[claim.Type] = claim.Value;
        }
    }
    catch (Exception)
    {
    }
    return claims;
}

public partial class Program
{
}
