/*
 * Declares the survey service contract for adding and removing applied surveys and their detail,
 * updating technical data, and reading answers and technical data, with each result wrapped in
 * ResponseModel.
 */
using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.Encuestas.Request;
using DalleTo.SIGAPI.Models.Encuestas.Response;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Services.Encuestas
{
    public interface IEncuestaService
    {
        /// <summary>
        /// Payload is a long, while the detail add and the remove answer with a bool.
        /// </summary>
        ResponseModel<long> AddEncuestaAplicada(RequestEncuestaAplicadaAdd requestEncuestaAplicadaAdd);

        ResponseModel<bool> AddEncuestaAplicadaDetalle(RequestEncuestaAplicadaDetalleAdd requestEncuestaAplicadaDetalleAdd);

        ResponseModel<bool> UpdateDatosTecnicosCRM(RequestDatosTecnicosCRMUpdate requestDatosTecnicosCRMUpdate);

        ResponseModel<bool> RemoveEncuestaAplicada(RequestEncuestaAplicadaRemove requestEncuestaAplicadaRemove);

        /// <summary>
        /// Takes a bare int key instead of a request object.
        /// </summary>
        ResponseModel<List<ResponseEncuestasRespuestasGet>> GetRespuestas(int cveEncuesta);

        ResponseModel<List<ResponseDatosTecnicosEmpresaCRMGet>> GetDatosTecnicosEmpresaCRM(RequestDatosTecnicosEmpresaCRMGet requestDatosTecnicosEmpresaCRMGet);

    }
}
