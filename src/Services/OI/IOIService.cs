/*
 * Declares the agenda bitacora operations: listing entries, adding an event and listing agenda
 * types, each wrapped in ResponseModel.
 */
using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.OI.Request;
using DalleTo.SIGAPI.Models.OI.Response;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Services.OI
{
    public interface IOIService
    {
        ResponseModel<List<ResponseGetAgendaBitacora>> GetAgendaBitacora(RequestGetAgendaBitacora requestGetAgendaBitacora);
        /// <summary>
        /// Wraps a bare long, not a response model.
        /// </summary>
        ResponseModel<long> AddEventoBitacora(RequestAddEventoBitacora requestAddEventoBitacora);
        ResponseModel<List<ResponseGetAgendaTipo>> GetAgendaTipo();
    }
}
