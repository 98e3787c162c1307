/*
 * Wraps each repository call in a ResponseModel envelope. Every method forwards its argument to
 * EncuestaRepository and reads the repository's failure signal: a zero key, false, or a null list.
 * Failure becomes IsSuccess false with a fixed message; success becomes IsSuccess true, an empty
 * Message and the repository value in Result. Both constructors only build the repository from a
 * connection string, and the methods share nothing but that repository, so they can be called in
 * any order.
 */
using DalleTo.SIGAPI.Data.Encuestas;
using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.Encuestas.Request;
using DalleTo.SIGAPI.Models.Encuestas.Response;
using System.Collections.Generic;
using Microsoft.Extensions.Configuration;

namespace DalleTo.SIGAPI.Services.Encuestas
{
    public class EncuestaService : IEncuestaService
    {
        /// <summary>
        /// Built once in a constructor and reused by every method; all data access goes through it.
        /// </summary>
        private readonly EncuestaRepository _repository;
        private readonly string _connectionString;
        public EncuestaService(IConfiguration configuration)
        {
            if (configuration != null)
            {
                // The connection string named "defaultConnection" is read here and passed on, so
                // service and repository always point at the same database.
                _connectionString = configuration.GetConnectionString("defaultConnection");
                _repository = new EncuestaRepository(_connectionString);
            }
        }
        /// <summary>
        /// The string argument is used as the connection string itself, with no configuration
        /// lookup.
        /// </summary>
        public EncuestaService(string configuration)
        {
            _connectionString = configuration;
            _repository = new EncuestaRepository(_connectionString);
        }

        public ResponseModel<long> AddEncuestaAplicada(RequestEncuestaAplicadaAdd requestEncuestaAplicadaAdd)
        {
            ResponseModel<long> response = new ResponseModel<long>();
            long cveEncuestaAplicada = _repository.AddEncuestaAplicada(requestEncuestaAplicadaAdd);
            // Zero is the only failure signal; any other key, for example 125, is returned in
            // Result. On failure Result keeps its default of 0.
            if(cveEncuestaAplicada == 0)
            {
                response.Message = "Ocurrio un error al guardar la encuesta aplicada.";
                response.IsSuccess = false;
                return response;
            }

            // Callers can treat an empty Message together with IsSuccess true as a saved record
            // whose key is in Result.
            response.Message = "";
            response.IsSuccess = true;
            response.Result = cveEncuestaAplicada;
            return response;
        }

        public ResponseModel<bool> AddEncuestaAplicadaDetalle(RequestEncuestaAplicadaDetalleAdd requestEncuestaAplicadaDetalleAdd)
        {
            ResponseModel<bool> response = new ResponseModel<bool>();
            bool insert = _repository.AddEncuestaAplicadaDetalle(requestEncuestaAplicadaDetalleAdd);
            // A false result from the repository is reported as failure, and Result stays at its
            // default of false.
            if (!insert)
            {
                response.Message = "Ocurrio un error al guardar la encuesta aplicada detalle.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            response.Result = true;
            return response;
        }

        public ResponseModel<bool> UpdateDatosTecnicosCRM(RequestDatosTecnicosCRMUpdate requestDatosTecnicosCRMUpdate)
        {
            ResponseModel<bool> response = new ResponseModel<bool>();
            // The flag holds the outcome of an update, not an insert; true is the only value
            // treated as success.
            bool insert = _repository.UpdateDatosTecnicosCRM(requestDatosTecnicosCRMUpdate);
            if (!insert)
            {
                response.Message = "Ocurrio un error al actualizar los datos tecnicos.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            response.Result = true;
            return response;
        }

        public ResponseModel<bool> RemoveEncuestaAplicada(RequestEncuestaAplicadaRemove requestEncuestaAplicadaRemove)
        {
            ResponseModel<bool> response = new ResponseModel<bool>();
            bool remove = _repository.RemoveEncuestaAplicada(requestEncuestaAplicadaRemove);
            // Removal follows the same rule: only a false result from the repository counts as
            // failure.
            if (!remove)
            {
                response.Message = "Ocurrio un error al eliminar la encuesta aplicada.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            response.Result = true;
            return response;
        }

        public ResponseModel<List<ResponseEncuestasRespuestasGet>> GetRespuestas(int cveEncuesta)
        {
            ResponseModel<List<ResponseEncuestasRespuestasGet>> response = new ResponseModel<List<ResponseEncuestasRespuestasGet>>();
            List<ResponseEncuestasRespuestasGet> lsResponseEncuestasRespuestasGet = _repository.GetRespuestas(cveEncuesta);
            // Only null counts as failure, so an empty list is returned as success with zero
            // items; callers must check Count to tell "no answers" from an error.
            if (lsResponseEncuestasRespuestasGet == null)
            {
                response.Message = "Ocurrio un error al obtener las respuestas, favor de comunicarse con soporte tecnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            response.Result = lsResponseEncuestasRespuestasGet;
            return response;
        }

        public ResponseModel<List<ResponseDatosTecnicosEmpresaCRMGet>> GetDatosTecnicosEmpresaCRM(RequestDatosTecnicosEmpresaCRMGet requestDatosTecnicosEmpresaCRMGet)
        {
            ResponseModel<List<ResponseDatosTecnicosEmpresaCRMGet>> response = new ResponseModel<List<ResponseDatosTecnicosEmpresaCRMGet>>();
            List<ResponseDatosTecnicosEmpresaCRMGet> lsResponseDatosTecnicosEmpresaCRMGet = _repository.GetDatosTecnicosEmpresaCRM(requestDatosTecnicosEmpresaCRMGet);
            // Same rule as GetRespuestas: null means failure, while an empty list is a successful
            // response with no rows.
            if (lsResponseDatosTecnicosEmpresaCRMGet == null)
            {
                response.Message = "Ocurrio un error al obtener los datos tecnicos de la empresa CRM, favor de comunicarse con soporte tecnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            response.Result = lsResponseDatosTecnicosEmpresaCRMGet;
            return response;
        }
    }
}
