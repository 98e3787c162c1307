/*
 * Declares the payroll service contract for reading periods, either directly or by date, and
 * concepts, each as a list wrapped in ResponseModel.
 */
using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.Nominas.Request;
using DalleTo.SIGAPI.Models.Nominas.Response;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Services.Nominas
{
    public interface INominaService
    {
        ResponseModel<List<ResponsePeriodosGet>> GetPeriodos(RequestPeriodosGet requestPeriodosGet);

        /// <summary>
        /// Takes the same RequestPeriodosGet type and returns the same list type as GetPeriodos.
        /// </summary>
        ResponseModel<List<ResponsePeriodosGet>> GetPeriodosPorFecha(RequestPeriodosGet requestPeriodosGet);

        ResponseModel<List<ResponseConceptosGet>> ConceptosGet(RequestConceptosGet requestPeriodosGet);
        
    }
}
