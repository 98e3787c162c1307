/*
 * Declares a single lookup that takes a RequestSubProyectoUsuario and returns a
 * ResponseModel-wrapped list of ResponseSubProyectoUsuario items.
 */
using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.Planeacion.Request;
using DalleTo.SIGAPI.Models.Planeacion.Response;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Services.Planeacion
{
    public interface IPlaneacionService
    {
        ResponseModel<List<ResponseSubProyectoUsuario>> GetSubProyectos(RequestSubProyectoUsuario act);
    }
}
