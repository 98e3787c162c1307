/*
 * Gives the HR, attendance, pre-payroll and farm-catalog endpoints one layer between callers and
 * RHRepository. The constructor reads the "defaultConnection" connection string and builds the one
 * repository that every method shares. No other state is kept, so the methods can be called in any
 * order. Most methods pass their argument unchanged to the repository method with the same name
 * and report the outcome in a ResponseModel. The MotivoBaja add, update and delete calls,
 * GetAsistenciasInasistencias and DepartamentoGet instead hand back the raw repository result or a
 * QueryResultModel.
 */
using DalleTo.SIGAPI.Data;
using DalleTo.SIGAPI.Data.RH;
using DalleTo.SIGAPI.Helpers;
using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.RH.Request;
using DalleTo.SIGAPI.Models.RH.Response;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DalleTo.SIGAPI.Services.RH
{
    /// <summary>
    /// Wraps each RHRepository call in a ResponseModel: the repository's failure signal (null, 0
    /// or false) becomes IsSuccess false with a Spanish message; anything else is a success, an
    /// empty list included.
    /// </summary>
    public class RHService : IRHService
    {
        private readonly AppSettings _appSettings;
        /// <summary>
        /// Built once in the constructor and used by every method of this instance, so all calls on
        /// one service go through the same connection string.
        /// </summary>
        private readonly RHRepository _repository;
        private readonly string _connectionString;

        /// <summary>
        /// The connection string has to be read before the repository is created, because the
        /// repository's constructor takes it as its only argument.
        /// </summary>
        public RHService(IOptions<AppSettings> appSettings, IConfiguration configuration, AppDbContext db)
        {
            _appSettings = appSettings.Value;
            _connectionString = configuration.GetConnectionString("defaultConnection");
            _repository = new RHRepository(_connectionString);
        }

        /// <summary>
        /// A false from the repository becomes IsSuccess false with Result never assigned. A true
        /// becomes IsSuccess true and Result true, so callers can check either field.
        /// </summary>
        public ResponseModel<bool> ValidacionRFC(ValidacionRFCRequest parames)
        {
            ResponseModel<bool> response = new ResponseModel<bool>();
            bool result = _repository.ValidacionRFC(parames);
            // There is no try/catch around the repository call. An exception the repository throws
            // reaches the caller directly, and only a returned false produces the error message.
            if (!result)
            {
                response.Message = "Ocurrió un error al guardar la validación del RFC.";
                response.IsSuccess = false;
                return response;
            }

            // On success Message is explicitly set to an empty string, so callers can display it
            // without first checking IsSuccess.
            response.Message = "";
            response.IsSuccess = true;
            // Result is written only on the success path. On failure it keeps whatever initial
            // value ResponseModel gives it.
            response.Result = true;
            return response;
        }

        /// <summary>
        /// Saves the incentive data in one repository call, and the single bool that comes back
        /// decides the whole outcome.
        /// </summary>
        public ResponseModel<bool> FiscalizacionIncetivosSET(AgroFiscalizacionIncetivosRequest reqitem)
        {
            ResponseModel<bool> response = new ResponseModel<bool>();
            bool result = _repository.FiscalizacionIncetivosSET(reqitem);
            if (!result)
            {
                response.Message = "Ocurrió un error al guardar los incentivos.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            response.Result = true;
            return response;
        }

        /// <summary>
        /// Takes the same request type as FiscalizacionIncetivosSET. Only the repository call and
        /// the failure message differ, so which operation runs depends only on which of the two
        /// methods the caller invokes.
        /// </summary>
        public ResponseModel<bool> FiscalizacionIncetivosUpdate(AgroFiscalizacionIncetivosRequest reqitem)
        {
            ResponseModel<bool> response = new ResponseModel<bool>();
            bool result = _repository.FiscalizacionIncetivosUpdate(reqitem);
            if (!result)
            {
                response.Message = "Ocurrió un error al actualizar los incentivos.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            response.Result = true;
            return response;
        }

        /// <summary>
        /// The request type serves as both input and output. Result is the object the repository
        /// returns, not the argument passed in, and a null from the repository is the only failure
        /// case checked.
        /// </summary>
        public ResponseModel<AgroFiscalizacionIncetivosRequest> FiscalizacionIncetivosGET(AgroFiscalizacionIncetivosRequest reqitem)
        {
            ResponseModel<AgroFiscalizacionIncetivosRequest> response = new ResponseModel<AgroFiscalizacionIncetivosRequest>();
            response.Result = _repository.FiscalizacionIncetivosGET(reqitem);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al obtener los incentivos.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Result is assigned before the null check. A failed query therefore returns IsSuccess
        /// false, Result null and the message asking the user to contact support.
        /// </summary>
        public ResponseModel<List<ResponseFiscalizacionTablero>> FiscalizacionTableroGet(RequestFiscalizacionTablero preNominaMensual)
        {
            ResponseModel<List<ResponseFiscalizacionTablero>> response = new ResponseModel<List<ResponseFiscalizacionTablero>>();
            response.Result = _repository.FiscalizacionTableroGet(preNominaMensual);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al obtener el tablero de fiscalización, favor de comunicarse con soporte técnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// The company's personal, as in the other modules' catalog syncs.
        /// </summary>
        public ResponseModel<ResponseSincronizaCatalogosRH> GetSincronizaCatalogosRH(long cveUsuario, long cveEmpresa)
        {
            ResponseModel<ResponseSincronizaCatalogosRH> response = new ResponseModel<ResponseSincronizaCatalogosRH>();
            RequestGetPersonal requestGetPersonal = new RequestGetPersonal();
            // SetDefaultValues runs first so that the company key assigned on the next line is not
            // overwritten. The other request fields keep whatever SetDefaultValues put there.
            requestGetPersonal.SetDefaultValues();
            requestGetPersonal.CveEmpresa = cveEmpresa;

            // The catalog object is filled before the check but is attached to the response only
            // on success. A failed lookup does not give Result a catalog with a null list.
            ResponseSincronizaCatalogosRH catalogos = new ResponseSincronizaCatalogosRH();
            catalogos.ListPersonal = _repository.GetPersonal(requestGetPersonal);
            if (catalogos.ListPersonal == null)
            {
                response.Message = "Ocurrió un error al obtener los catálogos, favor de comunicarse con soporte técnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            response.Result = catalogos;
            return response;
        }

        // Personal
        public ResponseModel<long> AddPersonal(RequestAddPersonal requestAddPersonal)
        {
            // Forwards the new personal record and returns the key the repository reports for it.
            ResponseModel<long> response = new ResponseModel<long>();
            long clave = _repository.AddPersonal(requestAddPersonal);
            // A key of 0 is the only failure value. Any other number is a success and becomes
            // Result; for example, a repository return of 57 gives IsSuccess true and Result 57.
            if (clave == 0)
            {
                response.Message = "Ocurrió un error al guardar el personal.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            response.Result = clave;
            return response;
        }

        /// <summary>
        /// Returns the repository's list with no further filtering or paging here. The same
        /// RequestGetPersonal type also drives GetPersonalSelect and the catalog sync above.
        /// </summary>
        public ResponseModel<List<ResponseGetPersonal>> GetPersonal(RequestGetPersonal requestGetPersonal)
        {
            ResponseModel<List<ResponseGetPersonal>> response = new ResponseModel<List<ResponseGetPersonal>>();
            response.Result = _repository.GetPersonal(requestGetPersonal);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al obtener el personal, favor de comunicarse con soporte técnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Forwards the contract-detail request unchanged. A null list gives the support message,
        /// while any list, including an empty one, is returned as a success.
        /// </summary>
        public ResponseModel<List<ResponseContratoDetalleGet>> ContratoDetalleGet(RequestContratoDetalleGet cheqreq)
        {
            ResponseModel<List<ResponseContratoDetalleGet>> response = new ResponseModel<List<ResponseContratoDetalleGet>>();
            response.Result = _repository.ContratoDetalleGet(cheqreq);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al obtener el detalle del contrato, favor de comunicarse con soporte técnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Same pattern as ContratoDetalleGet, but with its own request type, row type and
        /// repository query for the contract list.
        /// </summary>
        public ResponseModel<List<ResponseCon_ContratosGet>> Con_ContratosGet(RequestCon_ContratosGet cheqreq)
        {
            ResponseModel<List<ResponseCon_ContratosGet>> response = new ResponseModel<List<ResponseCon_ContratosGet>>();
            response.Result = _repository.Con_ContratosGet(cheqreq);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al obtener los contratos, favor de comunicarse con soporte técnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Returns the checador list from the repository. A null list is the only case reported as
        /// an error.
        /// </summary>
        public ResponseModel<List<ResponseGetChecadoresModel>> GetChecadores(RequestGetChecadoresModel cheqreq)
        {
            ResponseModel<List<ResponseGetChecadoresModel>> response = new ResponseModel<List<ResponseGetChecadoresModel>>();
            response.Result = _repository.GetChecadores(cheqreq);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al obtener los checadores, favor de comunicarse con soporte técnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// The company key and the whole list go to the repository in one call. The single bool
        /// covers the entire batch, so the response gives no outcome per record.
        /// </summary>
        public ResponseModel<bool> UpPersonalChecador(int CveEmpresa, List<RequestPersonalChecadorUp> registros)
        {
            ResponseModel<bool> response = new ResponseModel<bool>();
            bool result = _repository.UpPersonalChecador(CveEmpresa, registros);
            if (!result)
            {
                response.Message = "Ocurrió un error al actualizar los checadores del personal.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            response.Result = true;
            return response;
        }

        /// <summary>
        /// The list goes through as it is, even when empty. The repository's bool alone decides
        /// whether the batch is reported as saved.
        /// </summary>
        public ResponseModel<bool> AddChecadorRegistro(int CveEmpresa, List<RequestAddChecadorRegistro> registros)
        {
            ResponseModel<bool> response = new ResponseModel<bool>();
            bool result = _repository.AddChecadorRegistro(CveEmpresa, registros);
            if (!result)
            {
                response.Message = "Ocurrió un error al guardar los registros del checador.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            response.Result = true;
            return response;
        }

        /// <summary>
        /// Takes the same RequestGetPersonal as GetPersonal but returns ResponseGetPersonalSelect
        /// rows from a separate repository query. The failure message is the same as GetPersonal's.
        /// </summary>
        public ResponseModel<List<ResponseGetPersonalSelect>> GetPersonalSelect(RequestGetPersonal requestGetPersonal)
        {
            ResponseModel<List<ResponseGetPersonalSelect>> response = new ResponseModel<List<ResponseGetPersonalSelect>>();
            response.Result = _repository.GetPersonalSelect(requestGetPersonal);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al obtener el personal, favor de comunicarse con soporte técnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Filters by company key alone. With no request object, no other filter can be passed to
        /// the repository from here.
        /// </summary>
        public ResponseModel<List<ResponsePuesto>> GetPuestos(int CveEmpresa)
        {
            ResponseModel<List<ResponsePuesto>> response = new ResponseModel<List<ResponsePuesto>>();
            response.Result = _repository.GetPuestos(CveEmpresa);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al obtener los puestos, favor de comunicarse con soporte técnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Follows GetPuestos: company key in, turno list out, and a null list treated as failure.
        /// </summary>
        public ResponseModel<List<ResponseTurno>> GetTurnos(int CveEmpresa)
        {
            ResponseModel<List<ResponseTurno>> response = new ResponseModel<List<ResponseTurno>>();
            response.Result = _repository.GetTurnos(CveEmpresa);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al obtener los turnos, favor de comunicarse con soporte técnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// The single-record AddAsistencia overload. It returns the new record's key, with 0
        /// meaning failure, and passes modulo to the repository unchanged.
        /// </summary>
        public ResponseModel<long> AddAsistencia(RequestAddAsistencia requestAddAsistencia, string modulo)
        {
            ResponseModel<long> response = new ResponseModel<long>();
            long clave = _repository.AddAsistencia(requestAddAsistencia, modulo);
            if (clave == 0)
            {
                response.Message = "Ocurrió un error al guardar la asistencia.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            response.Result = clave;
            return response;
        }

        /// <summary>
        /// The list overload forwards only the Asistencias collection inside the wrapper, and it
        /// calls AddAsistencias rather than AddAsistencia. A null wrapper throws on the property
        /// access before the repository is reached.
        /// </summary>
        public ResponseModel<bool> AddAsistencia(RequestAddAsistenciaList requestAddAsistencia, string modulo)
        {
            ResponseModel<bool> response = new ResponseModel<bool>();
            // The whole list is saved in one repository call, so one false reports the entire list
            // as unsaved, with no detail per item.
            bool result = _repository.AddAsistencias(requestAddAsistencia.Asistencias, modulo);
            if (!result)
            {
                response.Message = "Ocurrió un error al guardar las asistencias.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            response.Result = true;
            return response;
        }

        /// <summary>
        /// Result becomes true only when the repository reports the huella as saved. A false gives
        /// the save-failed message and leaves Result unassigned.
        /// </summary>
        public ResponseModel<bool> SetPersonalHuella(RequestPersonalHuella perhuella)
        {
            ResponseModel<bool> response = new ResponseModel<bool>();
            bool result = _repository.SetPersonalHuella(perhuella);
            if (!result)
            {
                response.Message = "Ocurrió un error al guardar la huella.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            response.Result = true;
            return response;
        }

        /// <summary>
        /// The list is checked for null before it is wrapped, so a failed query creates no
        /// ResponsePersonalAsistenciasListGetModel at all.
        /// </summary>
        public ResponseModel<ResponsePersonalAsistenciasListGetModel> PersonalAsistenciasGet(RequestPersonalAsistenciasGetModel rH_PerAsis)
        {
            ResponseModel<ResponsePersonalAsistenciasListGetModel> response = new ResponseModel<ResponsePersonalAsistenciasListGetModel>();
            List<AsistenciaModel> asistencias = _repository.PersonalAsistenciasGet(rH_PerAsis);
            if (asistencias == null)
            {
                response.Message = "Ocurrió un error al obtener las asistencias, favor de comunicarse con soporte técnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            // An empty list still gets a wrapper, so callers see Asistencias with zero entries
            // rather than a missing Result.
            response.Result = new ResponsePersonalAsistenciasListGetModel { Asistencias = asistencias };
            return response;
        }

        #region Actividad
        /// <summary>
        /// Get returns a list, Add and Up return the saved model with null meaning failure, and
        /// Remove returns a bool. Ciclo, Cuadro, Cultivo, CultivoCuadro and Temporada below follow
        /// the same four-method pattern.
        /// </summary>
        public ResponseModel<List<ActividadModel>> ActividadesGet(ActividadGET act)
        {
            ResponseModel<List<ActividadModel>> response = new ResponseModel<List<ActividadModel>>();
            response.Result = _repository.ActividadesGet(act);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al obtener las actividades, favor de comunicarse con soporte técnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Result is the object the repository returns, not the act argument. A null from the
        /// repository is reported as a failed save.
        /// </summary>
        public ResponseModel<ActividadModel> ActividadesAdd(ActividadModel act)
        {
            ResponseModel<ActividadModel> response = new ResponseModel<ActividadModel>();
            response.Result = _repository.ActividadesAdd(act);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al guardar la actividad.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Same as ActividadesAdd but calls the repository's update. The caller receives the
        /// repository's returned model, with null meaning the update failed.
        /// </summary>
        public ResponseModel<ActividadModel> ActividadesUp(ActividadModel act)
        {
            ResponseModel<ActividadModel> response = new ResponseModel<ActividadModel>();
            response.Result = _repository.ActividadesUp(act);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al actualizar la actividad.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Takes an ActividadRemove instead of a full ActividadModel. A false leaves Result
        /// unassigned and reports the delete as failed.
        /// </summary>
        public ResponseModel<bool> ActividadesRemove(ActividadRemove act)
        {
            ResponseModel<bool> response = new ResponseModel<bool>();
            bool result = _repository.ActividadesRemove(act);
            if (!result)
            {
                response.Message = "Ocurrió un error al eliminar la actividad.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            response.Result = true;
            return response;
        }
        #endregion

        #region Ciclo
        /// <summary>
        /// Forwards the CicloGET filter. An empty list is a valid answer, and only null triggers
        /// the support message.
        /// </summary>
        public ResponseModel<List<CicloModel>> CicloGet(CicloGET ciclo)
        {
            ResponseModel<List<CicloModel>> response = new ResponseModel<List<CicloModel>>();
            response.Result = _repository.CicloGet(ciclo);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al obtener los ciclos, favor de comunicarse con soporte técnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Result holds the model the repository returns after saving, not the ciclo passed in, and
        /// is null when the save failed.
        /// </summary>
        public ResponseModel<CicloModel> CicloAdd(CicloModel ciclo)
        {
            ResponseModel<CicloModel> response = new ResponseModel<CicloModel>();
            response.Result = _repository.CicloAdd(ciclo);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al guardar el ciclo.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Same as CicloAdd but calls the repository's update, with its own failure message.
        /// </summary>
        public ResponseModel<CicloModel> CicloUp(CicloModel ciclo)
        {
            ResponseModel<CicloModel> response = new ResponseModel<CicloModel>();
            response.Result = _repository.CicloUp(ciclo);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al actualizar el ciclo.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Deletes through a CicloRemove request. The bool result sets both IsSuccess and, on
        /// success, Result.
        /// </summary>
        public ResponseModel<bool> CicloRemove(CicloRemove ciclo)
        {
            ResponseModel<bool> response = new ResponseModel<bool>();
            bool result = _repository.CicloRemove(ciclo);
            if (!result)
            {
                response.Message = "Ocurrió un error al eliminar el ciclo.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            response.Result = true;
            return response;
        }
        #endregion

        #region Cuadro
        /// <summary>
        /// Forwards the CuadroGET filter unchanged and treats only a null list as an error.
        /// </summary>
        public ResponseModel<List<CuadroModel>> CuadroGet(CuadroGET cuadro)
        {
            ResponseModel<List<CuadroModel>> response = new ResponseModel<List<CuadroModel>>();
            response.Result = _repository.CuadroGet(cuadro);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al obtener los cuadros, favor de comunicarse con soporte técnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// The model saved by the repository comes back as Result. A null return means the cuadro
        /// was not saved.
        /// </summary>
        public ResponseModel<CuadroModel> CuadroAdd(CuadroModel cuadro)
        {
            ResponseModel<CuadroModel> response = new ResponseModel<CuadroModel>();
            response.Result = _repository.CuadroAdd(cuadro);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al guardar el cuadro.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Calls the repository's update and reports null as a failed update. Otherwise the
        /// returned model is passed through.
        /// </summary>
        public ResponseModel<CuadroModel> CuadroUp(CuadroModel cuadro)
        {
            ResponseModel<CuadroModel> response = new ResponseModel<CuadroModel>();
            response.Result = _repository.CuadroUp(cuadro);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al actualizar el cuadro.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Takes a CuadroRemove request. Result is set to true only after the repository confirms
        /// the delete.
        /// </summary>
        public ResponseModel<bool> CuadroRemove(CuadroRemove cuadro)
        {
            ResponseModel<bool> response = new ResponseModel<bool>();
            bool result = _repository.CuadroRemove(cuadro);
            if (!result)
            {
                response.Message = "Ocurrió un error al eliminar el cuadro.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            response.Result = true;
            return response;
        }
        #endregion

        #region Cultivo
        /// <summary>
        /// Forwards the CultivoGET filter. Null gives the support message, and any list, even an
        /// empty one, is a success.
        /// </summary>
        public ResponseModel<List<CultivoModel>> CultivoGet(CultivoGET cultivo)
        {
            ResponseModel<List<CultivoModel>> response = new ResponseModel<List<CultivoModel>>();
            response.Result = _repository.CultivoGet(cultivo);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al obtener los cultivos, favor de comunicarse con soporte técnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Returns the repository's model for the saved cultivo, with null meaning the save failed.
        /// </summary>
        public ResponseModel<CultivoModel> CultivoAdd(CultivoModel cultivo)
        {
            ResponseModel<CultivoModel> response = new ResponseModel<CultivoModel>();
            response.Result = _repository.CultivoAdd(cultivo);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al guardar el cultivo.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Calls the repository's update. As with the other Up methods, null from the repository
        /// becomes IsSuccess false with the update message.
        /// </summary>
        public ResponseModel<CultivoModel> CultivoUp(CultivoModel cultivo)
        {
            ResponseModel<CultivoModel> response = new ResponseModel<CultivoModel>();
            response.Result = _repository.CultivoUp(cultivo);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al actualizar el cultivo.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Takes a CultivoRemove request and maps the repository's bool straight onto IsSuccess.
        /// </summary>
        public ResponseModel<bool> CultivoRemove(CultivoRemove cultivo)
        {
            ResponseModel<bool> response = new ResponseModel<bool>();
            bool result = _repository.CultivoRemove(cultivo);
            if (!result)
            {
                response.Message = "Ocurrió un error al eliminar el cultivo.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            response.Result = true;
            return response;
        }
        #endregion

        #region CultivoCuadro
        /// <summary>
        /// Unlike the other Get methods in these regions, the filter is a full CultivoCuadroModel
        /// rather than a dedicated GET type. It is passed through unchanged.
        /// </summary>
        public ResponseModel<List<CultivoCuadroModel>> CultivoCuadroGet(CultivoCuadroModel cultivoCuadro)
        {
            ResponseModel<List<CultivoCuadroModel>> response = new ResponseModel<List<CultivoCuadroModel>>();
            response.Result = _repository.CultivoCuadroGet(cultivoCuadro);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al obtener los cultivos por cuadro, favor de comunicarse con soporte técnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Takes and returns a CultivoCuadroModel. The result is whatever model the repository
        /// hands back after saving, or null on failure.
        /// </summary>
        public ResponseModel<CultivoCuadroModel> CultivoCuadroAdd(CultivoCuadroModel cultivoCuadro)
        {
            ResponseModel<CultivoCuadroModel> response = new ResponseModel<CultivoCuadroModel>();
            response.Result = _repository.CultivoCuadroAdd(cultivoCuadro);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al guardar el cultivo por cuadro.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Calls the repository's update with the same model type used for Add. A null return is
        /// reported as a failed update.
        /// </summary>
        public ResponseModel<CultivoCuadroModel> CultivoCuadroUp(CultivoCuadroModel cultivoCuadro)
        {
            ResponseModel<CultivoCuadroModel> response = new ResponseModel<CultivoCuadroModel>();
            response.Result = _repository.CultivoCuadroUp(cultivoCuadro);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al actualizar el cultivo por cuadro.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Removal also takes the full CultivoCuadroModel instead of a separate remove type. The
        /// repository's bool decides success.
        /// </summary>
        public ResponseModel<bool> CultivoCuadroRemove(CultivoCuadroModel cultivoCuadro)
        {
            ResponseModel<bool> response = new ResponseModel<bool>();
            bool result = _repository.CultivoCuadroRemove(cultivoCuadro);
            if (!result)
            {
                response.Message = "Ocurrió un error al eliminar el cultivo por cuadro.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            response.Result = true;
            return response;
        }
        #endregion

        #region Temporada
        /// <summary>
        /// Forwards the TemporadaGET filter and treats only a null list as a failed query.
        /// </summary>
        public ResponseModel<List<TemporadaModel>> TemporadaGet(TemporadaGET temporada)
        {
            ResponseModel<List<TemporadaModel>> response = new ResponseModel<List<TemporadaModel>>();
            response.Result = _repository.TemporadaGet(temporada);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al obtener las temporadas, favor de comunicarse con soporte técnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Result is the model the repository returns after saving the temporada, with null meaning
        /// the save failed.
        /// </summary>
        public ResponseModel<TemporadaModel> TemporadaAdd(TemporadaModel temporada)
        {
            ResponseModel<TemporadaModel> response = new ResponseModel<TemporadaModel>();
            response.Result = _repository.TemporadaAdd(temporada);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al guardar la temporada.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Calls the repository's update. The returned model becomes Result, and null becomes
        /// IsSuccess false.
        /// </summary>
        public ResponseModel<TemporadaModel> TemporadaUp(TemporadaModel temporada)
        {
            ResponseModel<TemporadaModel> response = new ResponseModel<TemporadaModel>();
            response.Result = _repository.TemporadaUp(temporada);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al actualizar la temporada.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Takes a TemporadaRemove request. A false from the repository leaves Result unassigned
        /// and reports the delete as failed.
        /// </summary>
        public ResponseModel<bool> TemporadaRemove(TemporadaRemove temporada)
        {
            ResponseModel<bool> response = new ResponseModel<bool>();
            bool result = _repository.TemporadaRemove(temporada);
            if (!result)
            {
                response.Message = "Ocurrió un error al eliminar la temporada.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            response.Result = true;
            return response;
        }
        #endregion

        /// <summary>
        /// Uses its own request and response types, separate from the CultivoCuadroModel used by
        /// the CultivoCuadro region methods.
        /// </summary>
        public ResponseModel<List<ResponseCultivoCuadroDetalle>> CultivoCuadroDetalleGet(RequestCultivoCuadroDetalle cultivoCuadro)
        {
            ResponseModel<List<ResponseCultivoCuadroDetalle>> response = new ResponseModel<List<ResponseCultivoCuadroDetalle>>();
            response.Result = _repository.CultivoCuadroDetalleGet(cultivoCuadro);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al obtener el detalle del cultivo por cuadro, favor de comunicarse con soporte técnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Returns a Task but does its work synchronously. The repository runs on the calling
        /// thread, and Task.FromResult hands back an already completed task, so a repository
        /// exception is thrown by this call itself rather than stored in the task.
        /// </summary>
        public Task<ResponseModel<List<ResponseMotivoBaja>>> MotivoBajaGet()
        {
            ResponseModel<List<ResponseMotivoBaja>> response = new ResponseModel<List<ResponseMotivoBaja>>();
            response.Result = _repository.MotivoBajaGet();
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al obtener los motivos de baja, favor de comunicarse con soporte técnico.";
                response.IsSuccess = false;
                return Task.FromResult(response);
            }

            response.Message = "";
            response.IsSuccess = true;
            return Task.FromResult(response);
        }

        /// <summary>
        /// Returns the repository's bool directly, with no ResponseModel, so the caller must turn a
        /// false into an error message itself. It uses the same synchronous Task.FromResult
        /// wrapping as MotivoBajaGet.
        /// </summary>
        public Task<bool> MotivoBajaAdd(RequestAddMotivoBaja requestAddMotivoBaja)
        {
            return Task.FromResult(_repository.MotivoBajaAdd(requestAddMotivoBaja));
        }

        /// <summary>
        /// Same bare-bool, already-completed-task pattern as MotivoBajaAdd, for the update request.
        /// </summary>
        public Task<bool> MotivoBajaUpdate(RequestUpdateMotivoBaja requestUpdateMotivoBaja)
        {
            return Task.FromResult(_repository.MotivoBajaUpdate(requestUpdateMotivoBaja));
        }

        /// <summary>
        /// Same bare-bool pattern for the delete request. The @ prefix is needed because params is
        /// a C# keyword.
        /// </summary>
        public Task<bool> MotivoBajaDelete(RequestDeleteMotivoBaja @params)
        {
            return Task.FromResult(_repository.MotivoBajaDelete(@params));
        }

        /// <summary>
        /// Returns daily pre-payroll rows. A null list gives the support message, and any list is a
        /// success.
        /// </summary>
        public ResponseModel<List<ResponsePreNominaDiaria>> PreNominaDiariaGet(RequestPreNominaDiaria preNominaDiaria)
        {
            ResponseModel<List<ResponsePreNominaDiaria>> response = new ResponseModel<List<ResponsePreNominaDiaria>>();
            response.Result = _repository.PreNominaDiariaGet(preNominaDiaria);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al obtener la prenómina diaria, favor de comunicarse con soporte técnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Returns the same ResponsePreNominaDiaria row type as PreNominaDiariaGet, but from the
        /// repository's attendance query and with its own request type.
        /// </summary>
        public ResponseModel<List<ResponsePreNominaDiaria>> AsistenciaDiariaGet(RequestAsistenciaDiaria asistenciaDiaria)
        {
            ResponseModel<List<ResponsePreNominaDiaria>> response = new ResponseModel<List<ResponsePreNominaDiaria>>();
            response.Result = _repository.AsistenciaDiariaGet(asistenciaDiaria);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al obtener la asistencia diaria, favor de comunicarse con soporte técnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Takes one ResponsePreNominaDiaria row and returns the row the repository produces. A
        /// null return is reported as a failed update.
        /// </summary>
        public ResponseModel<ResponsePreNominaDiaria> AsistenciaDiariaUp(ResponsePreNominaDiaria asistenciaDiaria)
        {
            ResponseModel<ResponsePreNominaDiaria> response = new ResponseModel<ResponsePreNominaDiaria>();
            response.Result = _repository.AsistenciaDiariaUp(asistenciaDiaria);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al actualizar la asistencia diaria.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Uses the same request type as PreNominaDiariaGet but a different repository query. Only
        /// a null list is treated as failure.
        /// </summary>
        public ResponseModel<List<ResponsePreNominaDiaria>> PreNominaDiaGet(RequestPreNominaDiaria preNominaDiaria)
        {
            ResponseModel<List<ResponsePreNominaDiaria>> response = new ResponseModel<List<ResponsePreNominaDiaria>>();
            response.Result = _repository.PreNominaDiaGet(preNominaDiaria);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al obtener la prenómina del día, favor de comunicarse con soporte técnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Shares RequestPreNominaDiaria with the two queries above and returns the repository's
        /// total rows unchanged.
        /// </summary>
        public ResponseModel<List<ResponsePreNominaDiaria>> PreNominaTotalDiaGet(RequestPreNominaDiaria preNominaDiaria)
        {
            ResponseModel<List<ResponsePreNominaDiaria>> response = new ResponseModel<List<ResponsePreNominaDiaria>>();
            response.Result = _repository.PreNominaTotalDiaGet(preNominaDiaria);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al obtener el total de la prenómina del día, favor de comunicarse con soporte técnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Saves one daily attendance row and returns its key. A 0 key means failure; for example,
        /// a return of 12 gives IsSuccess true and Result 12.
        /// </summary>
        public ResponseModel<long> AddAsistenciaDiaria(ResponsePreNominaDiaria asistenciaDiaria)
        {
            ResponseModel<long> response = new ResponseModel<long>();
            long clave = _repository.AddAsistenciaDiaria(asistenciaDiaria);
            if (clave == 0)
            {
                response.Message = "Ocurrió un error al guardar la asistencia diaria.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            response.Result = clave;
            return response;
        }

        /// <summary>
        /// Sends one ResponsePreNominaCerrarDia to the repository. A false leaves Result unassigned
        /// and reports the day as not closed.
        /// </summary>
        public ResponseModel<bool> CerrarDia(ResponsePreNominaCerrarDia preNominaCerrarDia)
        {
            ResponseModel<bool> response = new ResponseModel<bool>();
            bool result = _repository.CerrarDia(preNominaCerrarDia);
            if (!result)
            {
                response.Message = "Ocurrió un error al cerrar el día.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            response.Result = true;
            return response;
        }

        /// <summary>
        /// Takes the same ResponsePreNominaCerrarDia type as CerrarDia. Which repository operation
        /// runs is decided by the method called, not by the data passed.
        /// </summary>
        public ResponseModel<bool> PreNominaDiaUpdate(ResponsePreNominaCerrarDia preNominaDia)
        {
            ResponseModel<bool> response = new ResponseModel<bool>();
            bool result = _repository.PreNominaDiaUpdate(preNominaDia);
            if (!result)
            {
                response.Message = "Ocurrió un error al actualizar la prenómina del día.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            response.Result = true;
            return response;
        }

        /// <summary>
        /// Returns the repository's closed-day rows. A null list is the only case reported as an
        /// error.
        /// </summary>
        public ResponseModel<List<ResponsePreNominaCerrarDia>> PreNominaCerrarDiaGet(RequestPreNominaCerrarDia preNominaDia)
        {
            ResponseModel<List<ResponsePreNominaCerrarDia>> response = new ResponseModel<List<ResponsePreNominaCerrarDia>>();
            response.Result = _repository.PreNominaCerrarDiaGet(preNominaDia);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al obtener los días cerrados, favor de comunicarse con soporte técnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// A single bool reports the whole duplication, so the response carries no detail about
        /// which rows were copied.
        /// </summary>
        public ResponseModel<bool> PreNominaDuplicarDia(RequestPreNominaDuplicarDia preNominaDuplicarDia)
        {
            ResponseModel<bool> response = new ResponseModel<bool>();
            bool result = _repository.PreNominaDuplicarDia(preNominaDuplicarDia);
            if (!result)
            {
                response.Message = "Ocurrió un error al duplicar el día.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            response.Result = true;
            return response;
        }

        /// <summary>
        /// One of four methods taking RequestPreNominaSemanal, along with PreNominaTotalSemanalGet,
        /// PreNominaFleteGet and PreNominaContratistaGet. Each sends the same request to a
        /// different repository query and returns a different row type.
        /// </summary>
        public ResponseModel<List<ResponsePrenominaSemanal>> PreNominaSemanalGet(RequestPreNominaSemanal preNominaSemanal)
        {
            ResponseModel<List<ResponsePrenominaSemanal>> response = new ResponseModel<List<ResponsePrenominaSemanal>>();
            response.Result = _repository.PreNominaSemanalGet(preNominaSemanal);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al obtener la prenómina semanal, favor de comunicarse con soporte técnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Sends the weekly request to the totals query. Null is reported as failure, and any list
        /// goes back as Result.
        /// </summary>
        public ResponseModel<List<ResponsePrenominaTotalSemanal>> PreNominaTotalSemanalGet(RequestPreNominaSemanal preNominaSemanal)
        {
            ResponseModel<List<ResponsePrenominaTotalSemanal>> response = new ResponseModel<List<ResponsePrenominaTotalSemanal>>();
            response.Result = _repository.PreNominaTotalSemanalGet(preNominaSemanal);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al obtener el total de la prenómina semanal, favor de comunicarse con soporte técnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Sends the weekly request to the flete query and returns its rows unchanged.
        /// </summary>
        public ResponseModel<List<ResponsePrenominaFlete>> PreNominaFleteGet(RequestPreNominaSemanal preNominaSemanal)
        {
            ResponseModel<List<ResponsePrenominaFlete>> response = new ResponseModel<List<ResponsePrenominaFlete>>();
            response.Result = _repository.PreNominaFleteGet(preNominaSemanal);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al obtener la prenómina de fletes, favor de comunicarse con soporte técnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Sends the weekly request to the contratista query, with the same null-means-failure rule
        /// as the other three.
        /// </summary>
        public ResponseModel<List<ResponsePrenominaContratista>> PreNominaContratistaGet(RequestPreNominaSemanal preNominaSemanal)
        {
            ResponseModel<List<ResponsePrenominaContratista>> response = new ResponseModel<List<ResponsePrenominaContratista>>();
            response.Result = _repository.PreNominaContratistaGet(preNominaSemanal);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al obtener la prenómina de contratistas, favor de comunicarse con soporte técnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Returns the bitácora rows as the repository gives them. An empty list is a success, and
        /// only null triggers the support message.
        /// </summary>
        public ResponseModel<List<ResponseBitacoraPreNominaGet>> BitacoraPreNominaGet(RequestBitacoraPreNominaGet requestBitacoraPreNominaGet)
        {
            ResponseModel<List<ResponseBitacoraPreNominaGet>> response = new ResponseModel<List<ResponseBitacoraPreNominaGet>>();
            response.Result = _repository.BitacoraPreNominaGet(requestBitacoraPreNominaGet);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al obtener la bitácora de la prenómina, favor de comunicarse con soporte técnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// Returns the monthly pre-payroll rows, with null treated as the failed-query case.
        /// </summary>
        public ResponseModel<List<ResponsePreNominaMensual>> PreNominaMensualGet(RequestPreNominaMensual preNominaMensual)
        {
            ResponseModel<List<ResponsePreNominaMensual>> response = new ResponseModel<List<ResponsePreNominaMensual>>();
            response.Result = _repository.PreNominaMensualGet(preNominaMensual);
            if (response.Result == null)
            {
                response.Message = "Ocurrió un error al obtener la prenómina mensual, favor de comunicarse con soporte técnico.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            return response;
        }

        /// <summary>
        /// The request type lives in Models.Agropecuaria.Request. It is written out in full because
        /// only the RH request and response namespaces are imported here.
        /// </summary>
        public ResponseModel<bool> SetFiscalicacionvalidos(Models.Agropecuaria.Request.SetFiscalicacionvalidosmodelRequest reqitem)
        {
            ResponseModel<bool> response = new ResponseModel<bool>();
            bool result = _repository.SetFiscalicacionvalidos(reqitem);
            if (!result)
            {
                response.Message = "Ocurrió un error al guardar los válidos de la fiscalización.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            response.Result = true;
            return response;
        }

        /// <summary>
        /// The repository's list as it came: null when the query failed.
        /// </summary>
        public List<ResponseAsistenciaInasistencia> GetAsistenciasInasistencias(AsistenciasInasistenciasGetRequest request)
        {
            return _repository.GetAsistenciasInasistencias(request);
        }

        /// <summary>
        /// Queries the repository with a ResponseDepartamento as the filter and casts each row to
        /// object, so the rows fit the List&lt;object&gt; that ToList&lt;object&gt; builds for
        /// Items.
        /// </summary>
        public QueryResultModel DepartamentoGet(ResponseDepartamento departamento)
        {
            // As AgropecuariaService's QueryResultModel members: TotalCount is the number of rows
            // returned.
            QueryResultModel departamentos = new QueryResultModel
            {
                Items = _repository.DepartamentoGet(departamento).Select(f => (object)f).ToList<object>(),
            };
            // Counted after Items is built, so the count matches the rows returned: 4 rows give
            // TotalCount 4.
            departamentos.TotalCount = departamentos.Items.Count;
            return departamentos;
        }

        /// <summary>
        /// Forwards the date-based removal request. Result becomes true only when the repository
        /// reports the asistencia as removed.
        /// </summary>
        public ResponseModel<bool> PersonalAsistenciasRemoveFecha(PersonalAsistenciasRemoveFechaRequest req)
        {
            ResponseModel<bool> response = new ResponseModel<bool>();
            bool result = _repository.PersonalAsistenciasRemoveFecha(req);
            if (!result)
            {
                response.Message = "Ocurrió un error al eliminar la asistencia.";
                response.IsSuccess = false;
                return response;
            }

            response.Message = "";
            response.IsSuccess = true;
            response.Result = true;
            return response;
        }
    }
}
