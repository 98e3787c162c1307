using DalleTo.SIGAPI.Models.Request;
using System.ServiceModel;

namespace DalleTo.Application.Servicio.WCF
{
    /// <summary>
    /// Interface para conexiones Servicios RH para Checador
    /// </summary>
    [ServiceContract]
    public interface IRHService
    {
        /// <summary>
        /// Inicio de Sesión
        /// </summary>
        /// <param name="parames"></param>
        [OperationContract]
        ResponseLogin Login(SIGAPI.Models.Sistema.RequestLogin parames);
    }
}
