using DalleTo.Helpers.Conexiones.SIGAPI;
using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.Planeacion.Request;
using DalleTo.SIGAPI.Models.Planeacion.Response;
using System.Collections.Generic;

namespace DalleTo.Application.Conexiones.Api
{
    /// <summary>
    /// Class PlaneacionAPI.
    /// </summary>
    public class PlaneacionAPI : BaseSIGAPI
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PlaneacionAPI"/> class.
        /// </summary>
        /// <param name="domainApi">The domain API.</param>
        /// <param name="token">The token.</param>
        public PlaneacionAPI(string domainApi = "", string token = "") : base(domainApi, token, null)
        {
        }

        /// <summary>
        /// GET: Obtiene los sub-proyecto del cual tiene acceso el usuario.
        /// </summary>
        /// <param name="parames">The parames.</param>
        /// <returns>ResponseModel&lt;List&lt;ResponseSubProyectoUsuario&gt;&gt;.</returns>
        public ResponseModel<List<ResponseSubProyectoUsuario>> GetSubProyectos(RequestSubProyectoUsuario parames)
        {
            // POST sends the request object in the body, not as query parameters. The first flag
            // is true here, while Login passes false, and the last flag is false as in every call
            // shown.
            return getData<ResponseModel<List<ResponseSubProyectoUsuario>>>("GetSubProyectos", parames, requestMethod.POST, true, false);
        }
    }
}
