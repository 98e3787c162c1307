using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DalleTo.Helpers.Conexiones.SIGAPI
{
    /// <summary>
    /// Llamadas al API de SIG: {domainApi o ModVars.UrlApi}api/{clase sin "API"}/{metodo}.
    /// </summary>
    public class BaseSIGAPI
    {
        private readonly string domainApi;
        private readonly string token;

        /// <summary>
        /// The third argument is always null in the callers and nothing reads it.
        /// </summary>
        public BaseSIGAPI(string domainApi, string token, object opciones)
        {
            this.domainApi = string.IsNullOrEmpty(domainApi) ? ModVars.UrlApi : domainApi;
            this.token = token;
        }

        /// <summary>
        /// POST sends the parameters as the JSON body, GET as the query string. The bearer token
        /// goes when conToken is true and there is one. Returns default(T) when the call fails.
        /// </summary>
        protected T getData<T>(string metodo, object parametros, requestMethod metodoHttp, bool conToken, bool opcion)
        {
            string servicio = GetType().Name;
            if (servicio.EndsWith("API"))
            {
                servicio = servicio.Substring(0, servicio.Length - 3);
            }
            string url = string.Format("{0}api/{1}/{2}", domainApi, servicio, metodo);
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    if (conToken && !string.IsNullOrEmpty(token))
                    {
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                    }
                    HttpResponseMessage response;
                    if (metodoHttp == requestMethod.GET)
                    {
                        IEnumerable<string> query = parametros == null ? new string[0] : JObject.FromObject(parametros).Properties()
                            .Select(p => p.Name + "=" + Uri.EscapeDataString(p.Value.ToString()));
                        response = client.GetAsync(url + "?" + string.Join("&", query)).Result;
                    }
                    else
                    {
                        response = client.PostAsync(url, new StringContent(JsonConvert.SerializeObject(parametros), Encoding.UTF8, "application/json")).Result;
                    }
                    string json = response.Content.ReadAsStringAsync().Result;
                    if (response.IsSuccessStatusCode)
                    {
                        return JsonConvert.DeserializeObject<T>(json);
                    }
                    ModExtensiones.GuardaLog(string.Format("{0}{1}{2}{1}{3}{1}", "Ocurrió un error al consultar " + url, ModVars.NewLine, (int)response.StatusCode, json), ModVars.DalleToLog, null);
                }
            }
            catch (Exception ex)
            {
                ModExtensiones.GuardaLog(string.Format("{0}{1}{2}{1}", "Ocurrió un error al consultar " + url, ModVars.NewLine, ex), ModVars.DalleToLog, null);
            }
            return default(T);
        }
    }
}
