using DalleTo.Helpers.Conexiones.SIGAPI;
using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.Request;

namespace DalleTo.Application.Conexiones.Api
{
    /// <summary>
    /// No token goes to the base class, since none exists before a login succeeds.
    /// </summary>
    public class UsuarioAPI : BaseSIGAPI
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="UsuarioAPI"/> class.
        /// </summary>
        /// <param name="domainApi">The domain API.</param>
        public UsuarioAPI(string domainApi = "") : base(domainApi, null, null)
        {

        }
        #endregion

        #region Métodos
        /// <summary>
        /// LOGIN
        /// </summary>
        /// <param name="parames"></param>
        /// <returns></returns>
        public ResponseModel<ResponseLogin> Login(SIGAPI.Models.Sistema.RequestLogin parames)
        {
            // The first flag is false here, while the other API calls pass true.
            return getData<ResponseModel<ResponseLogin>>("Login", parames, requestMethod.POST,false, false);
        }
        #endregion 
    }
}
