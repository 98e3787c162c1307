/*
 * Wraps repository calls for agenda log entries and agenda types in ResponseModel results, turning
 * a null list or an id below 1 into a failure message. Attached files live on disk in a folder
 * built from the configured base directory, the company key and "OI". Reading fills each entry's
 * bytes from that folder, and adding writes the decoded Base64 content under a name built from the
 * new id. The database insert runs before any file is written, and the path pieces taken from the
 * request are checked by EsSegmentoRutaValido before they are joined.
 */
using DalleTo.SIGAPI.Data;
using DalleTo.SIGAPI.Data.OI;
using DalleTo.SIGAPI.Helpers;
using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.OI.Request;
using DalleTo.SIGAPI.Models.OI.Response;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.IO;

namespace DalleTo.SIGAPI.Services.OI
{
    public class OIService : IOIService
    {
        private readonly OIRepository _repositoryOI;
        private readonly string _connectionString;

        private readonly AppSettings _appSettings;

        public OIService(IOptions<AppSettings> appSettings, IConfiguration configuration, AppDbContext db)
        {
            _connectionString = configuration.GetConnectionString("defaultConnection");
            _repositoryOI = new OIRepository(_connectionString);

            _appSettings = appSettings.Value;
        }

        public ResponseModel<List<ResponseGetAgendaBitacora>> GetAgendaBitacora(RequestGetAgendaBitacora requestGetAgendaBitacora)
        {
            ResponseModel<List<ResponseGetAgendaBitacora>> response = new ResponseModel<List<ResponseGetAgendaBitacora>>();
            List<ResponseGetAgendaBitacora> oResult = _repositoryOI.GetAgendaBitacora(requestGetAgendaBitacora);

            if (oResult == null)
            {
                response.Message = "Ocurrio un error al obtener la bitacora, favor de comunicarse con soporte tecnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;

            // The company key is checked once before the loop. When it fails, no entry gets bytes,
            // yet the list is still returned as a success.
            bool empresaValida = EsSegmentoRutaValido(Convert.ToString(requestGetAgendaBitacora.CveEmpresa));

            foreach (ResponseGetAgendaBitacora responseGetAgendaBitacora in oResult)
            {
                // Entries with no file name, or whose file is absent on disk, are returned without
                // any bytes being read.
                if (empresaValida && !string.IsNullOrEmpty(responseGetAgendaBitacora.Archivo))
                {
                    // No separator is added after the base directory, so it must end with one:
                    // base "/data/", company 12 and Archivo "OI5.pdf" give "/data/12/OI/OI5.pdf".
                    string archivoRuta = string.Format("{0}{1}/{2}/{3}", _appSettings.DirectorioBaseEmpresas, requestGetAgendaBitacora.CveEmpresa, "OI", responseGetAgendaBitacora.Archivo);

                    FileInfo fInfo = new FileInfo(archivoRuta);
                    if (fInfo.Exists)
                    {
                        responseGetAgendaBitacora.BytesArchivo = File.ReadAllBytes(archivoRuta);
                    }
                }
            }

            response.Result = oResult;
            return response;
        }

        public ResponseModel<long> AddEventoBitacora(RequestAddEventoBitacora requestAddEventoBitacora)
        {
            ResponseModel<long> response = new ResponseModel<long>();

            string extensionArchivo = null;
            if (!string.IsNullOrEmpty(requestAddEventoBitacora.Base64StringFile))
            {
                // The extension is the text after the last dot: "acta.final.pdf" gives "pdf", and
                // a name with no dot yields the whole name.
                extensionArchivo = requestAddEventoBitacora.Base64StringFileName.Split('.')[requestAddEventoBitacora.Base64StringFileName.Split('.').Length - 1];
                // These checks run before the insert, so a rejected company key or extension
                // creates no database record.
                if (!EsSegmentoRutaValido(Convert.ToString(requestAddEventoBitacora.CveEmpresa)) || !EsSegmentoRutaValido(extensionArchivo))
                {
                    response.Message = "Ocurrio un error al agregar el evento de la bitacora, favor de comunicarse con soporte tecnico.";
                    response.IsSuccess = false;
                    return response;
                }
            }

            long oResult = _repositoryOI.AddEventoBitacora(requestAddEventoBitacora);

            // The repository's returned id is taken as valid only when it is 1 or more; anything
            // lower is reported as a failure and no file is written.
            if (oResult < 1)
            {
                response.Message = "Ocurrio un error al agregar el evento de la bitacora, favor de comunicarse con soporte tecnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;

            if (!string.IsNullOrEmpty(requestAddEventoBitacora.Base64StringFile))
            {
                // This is the same folder GetAgendaBitacora reads from.
                string carpetaDestino = string.Format("{0}{1}/{2}", _appSettings.DirectorioBaseEmpresas, requestAddEventoBitacora.CveEmpresa, "OI");
                if (!Directory.Exists(carpetaDestino))
                {
                    Directory.CreateDirectory(carpetaDestino);
                }

                // With id 42 and extension "pdf" the file is "/data/12/OI/OI42.pdf". An invalid
                // Base64 string makes FromBase64String throw after the record has already been
                // inserted.
                File.WriteAllBytes(string.Format("{0}/{1}.{2}", carpetaDestino, string.Format("OI{0}", oResult), extensionArchivo), Convert.FromBase64String(requestAddEventoBitacora.Base64StringFile));
            }

            response.Result = oResult;
            return response;
        }

        public ResponseModel<List<ResponseGetAgendaTipo>> GetAgendaTipo()
        {
            ResponseModel<List<ResponseGetAgendaTipo>> response = new ResponseModel<List<ResponseGetAgendaTipo>>();
            List<ResponseGetAgendaTipo> oResult = _repositoryOI.GetAgendaTipo();

            if (oResult == null)
            {
                response.Message = "Ocurrio un error al obtener la bitacora, favor de comunicarse con soporte tecnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;

            response.Result = oResult;
            return response;
        }

        /// <summary>
        /// Accepts a single file-name-like segment only. Null, "." and "..", any slash or
        /// backslash, and any character Path reports as invalid in file names are rejected. For
        /// example, "12" passes and "../x" fails.
        /// </summary>
        private static bool EsSegmentoRutaValido(string segmento)
        {
            return segmento != null
                && segmento != "."
                && segmento != ".."
                && segmento.IndexOfAny(new[] { '\\', '/' }) < 0
                && segmento.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }
    }
}
