/*
 * Wraps a NominaRepository so callers get each result inside a ResponseModel with a success flag
 * and message. The constructor reads the "defaultConnection" connection string and builds the
 * repository from it. The two period lookups treat a null result as failure and set a support
 * message. The concepts lookup passes through whatever the repository returns.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;
using DalleTo.SIGAPI.Data;
using DalleTo.SIGAPI.Data.Generales;
using DalleTo.SIGAPI.Data.Nominas;
using DalleTo.SIGAPI.Helpers;
using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.Nominas.Request;
using DalleTo.SIGAPI.Models.Nominas.Response;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Services.Nominas
{
    public class NominaService : INominaService
    {
        private readonly AppSettings _appSettings;
        private readonly NominaRepository _repositoryNomina;

        private readonly string _connectionString;
        
        public NominaService(IOptions<AppSettings> appSettings, IConfiguration configuration, AppDbContext db)
        {
            _appSettings = appSettings.Value;

            _connectionString = configuration.GetConnectionString("defaultConnection");

            // The repository is built here from the connection string rather than injected, so
            // each service instance gets its own repository.
            _repositoryNomina = new NominaRepository(_connectionString);
        }

        public ResponseModel<List<ResponsePeriodosGet>> GetPeriodos(RequestPeriodosGet requestPeriodosGet)
        {
            ResponseModel<List<ResponsePeriodosGet>> response = new ResponseModel<List<ResponsePeriodosGet>>();

            response.Result = _repositoryNomina.GetPeriodos(requestPeriodosGet);

            // Null is the only failure signal, so an empty list still counts as success.
            if(response.Result == null)
            {
                response.Message = "Ocurrio un error al obtener los periodos, favor de comunicarse con soporte tecnico.";
                response.IsSuccess = false;
                return response;
            }

            // Message is set to an empty string on success.
            response.Message = "";
            response.IsSuccess = true;

            return response;
        }

        public ResponseModel<List<ResponsePeriodosGet>> GetPeriodosPorFecha(RequestPeriodosGet requestPeriodosGet)
        {
            ResponseModel<List<ResponsePeriodosGet>> response = new ResponseModel<List<ResponsePeriodosGet>>();

            response.Result = _repositoryNomina.GetPeriodosPorFecha(requestPeriodosGet);

            // Uses the same null-means-failure rule as GetPeriodos, with the same message.
            if (response.Result == null)
            {
                response.Message = "Ocurrio un error al obtener los periodos, favor de comunicarse con soporte tecnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;

            return response;
        }

        public ResponseModel<List<ResponseConceptosGet>> ConceptosGet(RequestConceptosGet requesconceptos)
        {
            ResponseModel<List<ResponseConceptosGet>> response = new ResponseModel<List<ResponseConceptosGet>>();

            // The repository's own ResponseModel goes back unchanged, so its Message and IsSuccess
            // values come from the repository.
            return _repositoryNomina.ConceptosGet(requesconceptos);
        }
    }
}
