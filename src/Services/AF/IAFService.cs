using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.AF.Request;
using DalleTo.SIGAPI.Models.AF.Response;
using Microsoft.Extensions.Configuration;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Services.AF
{
    /// <summary>
    /// Fixed asset operations. AddActivosFijos returns the new key as int, and UpdateActivosFijos
    /// reuses the add request type. Images are listed by asset key but removed by image key.
    /// </summary>
    public interface IAFService
    {
        /// <summary>
        /// Listar Activos Fijos
        /// </summary>
        /// <returns></returns>
        ResponseModel<List<ResponseGetActivosFijos>> GetActivosFijos(RequestGetActivosFijos requestGetActivosFijos);

        /// <summary>
        /// Agregar activo fijo
        /// </summary>
        /// <returns></returns>
        ResponseModel<int> AddActivosFijos(RequestAddActivosFijos requestAddActivosFijos);

        /// <summary>
        /// Actualizar activo fijo
        /// </summary>
        /// <returns></returns>
        ResponseModel<bool> UpdateActivosFijos(RequestAddActivosFijos requestAddActivosFijos);

        /// <summary>
        /// Eliminar activo fijo
        /// </summary>
        /// <returns></returns>
        ResponseModel<bool> RemoveActivosFijos(int cveActivoFijo);

        /// <summary>
        /// Sincronizar catalogos para AF
        /// </summary>
        /// <param name="cveUsuario"></param>
        /// <param name="cveEmpresa"></param>
        /// <returns></returns>
        ResponseModel<ResponseSincronizaCatalogosAF> GetSincronizaCatalogosAF(int cveUsuario, int cveEmpresa);

        /// <summary>
        /// Listar Imagenes AF del Activo Fijo
        /// </summary>
        /// <returns></returns>
        ResponseModel<List<ResponseGetImagenesAF>> GetImagenesAF(int cveActivoFijo);

        /// <summary>
        /// Agregar imagenes al Activo Fijo
        /// </summary>
        /// <returns></returns>
        ResponseModel<bool> AddImagenAF(RequestAddImagenAF requestAddImagenAF);

        /// <summary>
        /// Eliminar imagenes del Activo Fijo
        /// </summary>
        /// <returns></returns>
        ResponseModel<bool> RemoveImagenAF(int cveImagenActivoFijo);
    }
}
