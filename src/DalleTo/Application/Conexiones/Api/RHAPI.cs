/*
 * Wraps five RH endpoints of the remote service as typed calls. Each method passes an endpoint
 * name and its request object to the inherited getData, with requestMethod.POST and the same true,
 * false flags, and returns the result typed as a ResponseModel. Because POST sends data in the
 * body, even the reads carry their filters there. The domain and authorization given to the
 * constructor go to BaseSIGAPI, and both default to empty strings.
 */
using DalleTo.Helpers.Conexiones.SIGAPI;
using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.RH.Request;
using DalleTo.SIGAPI.Models.RH.Response;
using System.Collections.Generic;

namespace DalleTo.Application.Conexiones.Api
{
    /// <summary>
    /// Class RHAPI.
    /// </summary>
    public class RHAPI : BaseSIGAPI
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RHAPI"/> class.
        /// </summary>
        /// <param name="domainApi">The domain API.</param>
        /// <param name="authorization">The authorization.</param>
        public RHAPI(string domainApi = "", string authorization = "") : base(domainApi, authorization, null)
        {

        }

        /// <summary>
        /// GET: Obtiene informacion del personal.
        /// </summary>
        /// <param name="params">The parames.</param>
        /// <returns>ResponseModel&lt;List&lt;ResponseGetPersonal&gt;&gt;.</returns>
        public ResponseModel<List<ResponseGetPersonal>> GetPersonal(RequestGetPersonal @params)
        {
            // Although the summary says GET, this is sent as POST, so the filter values in @params
            // travel in the request body.
            return getData<ResponseModel<List<ResponseGetPersonal>>>("GetPersonal", @params, requestMethod.POST, true, false);
        }

        /// <summary>
        /// Follows the same call shape as GetPersonal; only the endpoint name and the request and
        /// response types differ.
        /// </summary>
        public ResponseModel<List<ResponseGetChecadoresModel>> GetChecadores(RequestGetChecadoresModel @params)
        {
            return getData<ResponseModel<List<ResponseGetChecadoresModel>>>("GetChecadores", @params, requestMethod.POST, true, false);
        }

        /// <summary>
        /// The whole list is passed to a single getData call, so it goes out in one request, and
        /// the bool comes from the server's response.
        /// </summary>
        public ResponseModel<bool> AddChecadorRegistro(List<RequestAddChecadorRegistro> @params)
        {
            return getData<ResponseModel<bool>>("AddChecadorRegistro", @params, requestMethod.POST, true, false);
        }

        public ResponseModel<bool> UpPersonalChecador(List<RequestPersonalChecadorUp> @params)
        {
            return getData<ResponseModel<bool>>("UpPersonalChecador", @params, requestMethod.POST, true, false);
        }

        /// <summary>
        /// Unlike the two list-taking calls above, this one sends a single request object.
        /// </summary>
        public ResponseModel<bool> SetPersonalHuella(RequestPersonalHuella @params)
        {
            return getData<ResponseModel<bool>>("SetPersonalHuella", @params, requestMethod.POST, true, false);
        }
    }
}
