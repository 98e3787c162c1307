/*
 * Gives callers the planning sub-project lookup. It forwards the request to a PlaneacionRepository
 * built from the "defaultConnection" connection string, then wraps the returned list in a
 * ResponseModel whose IsSuccess and Message report whether a list came back.
 */
using DalleTo.SIGAPI.Data;
using DalleTo.SIGAPI.Data.Planeacion;
using DalleTo.SIGAPI.Helpers;
using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.Planeacion.Request;
using DalleTo.SIGAPI.Models.Planeacion.Response;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Services.Planeacion
{
    public class PlaneacionService : IPlaneacionService
    {
        private readonly AppSettings _appSettings;
        private readonly PlaneacionRepository _repositoryPlaneacion;

        private readonly string _connectionString;

        public PlaneacionService(IOptions<AppSettings> appSettings, IConfiguration configuration, AppDbContext db)
        {
            _appSettings = appSettings.Value;
            _connectionString = configuration.GetConnectionString("defaultConnection");
            // Each service instance builds its own repository, and that repository holds only the
            // connection string read just above.
            _repositoryPlaneacion = new PlaneacionRepository(_connectionString);
        }

        public ResponseModel<List<ResponseSubProyectoUsuario>> GetSubProyectos(RequestSubProyectoUsuario act)
        {
            ResponseModel<List<ResponseSubProyectoUsuario>> response = new ResponseModel<List<ResponseSubProyectoUsuario>>();

            response.Result = _repositoryPlaneacion.GetSubProyectos(act);

            // Only a null list counts as failure. An empty list passes this check and goes back as
            // a success with no items.
            if (response.Result == null)
            {
                response.Message = "Ocurrio un error al obtener los subproyectos, favor de comunicarse con soporte tecnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;

            return response;
        }
    }
}
