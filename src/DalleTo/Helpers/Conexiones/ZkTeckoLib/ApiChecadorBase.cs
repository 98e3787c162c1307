using DalleTo.SIGAPI.Models;
using System.Collections.Generic;

namespace DalleTo.Helpers.Conexiones.ZkTeckoLib
{
    /// <summary>
    /// Funcionalidad basica para la API de ZKTECKO
    /// </summary>
    public interface IApiChecadorBase
    {
        /// <summary>
        /// Returns the employee-clock links wrapped in ResponseModel. It takes no filter arguments.
        /// </summary>
        ResponseModel<List<PersonalChecador>> GetChecadorEmpleado();
    }

    /// <summary>
    /// Delegado para reflejar los mensajes (Se puede ajustar para que refleje otros tipos ademas del string)
    /// </summary>
    /// <param name="message"></param>
    public delegate void MessageEvent(string message);
}
