/*
 * Declares a single contract that callers program against, with its operations grouped by the
 * regions below. Most members take one request model and return their payload wrapped in
 * ResponseModel<T>. A few break that shape: the Motivo Baja group returns Tasks,
 * GetAsistenciasInasistencias returns a bare list and DepartamentoGet returns QueryResultModel. No
 * shared state or call order is declared here, and everything about how results are produced lives
 * in the implementing class.
 */
using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.RH.Request;
using DalleTo.SIGAPI.Models.RH.Response;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DalleTo.SIGAPI.Services.RH
{
    /// <summary>
    /// Callers that expect ResponseModel results must also handle the three other return shapes.
    /// Changing any signature here forces the same change in every implementation.
    /// </summary>
    public interface IRHService
    {
        ResponseModel<bool> ValidacionRFC(ValidacionRFCRequest parames);
        /// <summary>
        /// FiscalizacionIncetivosSET, FiscalizacionIncetivosUpdate and FiscalizacionIncetivosGET
        /// all take AgroFiscalizacionIncetivosRequest, and the GET returns that same type, so one
        /// model serves as both query and result.
        /// </summary>
        ResponseModel<bool> FiscalizacionIncetivosSET(AgroFiscalizacionIncetivosRequest reqitem);
        ResponseModel<bool> FiscalizacionIncetivosUpdate(AgroFiscalizacionIncetivosRequest reqitem);
        ResponseModel<AgroFiscalizacionIncetivosRequest> FiscalizacionIncetivosGET(AgroFiscalizacionIncetivosRequest reqitem);
        ResponseModel<List<ResponseFiscalizacionTablero>> FiscalizacionTableroGet(RequestFiscalizacionTablero preNominaMensual);
        /// <summary>
        /// Unlike its neighbours, this takes two raw long keys instead of a request model.
        /// </summary>
        ResponseModel<ResponseSincronizaCatalogosRH> GetSincronizaCatalogosRH(long cveUsuario, long cveEmpresa);

        // Personal
        ResponseModel<long> AddPersonal(RequestAddPersonal requestAddPersonal);
        ResponseModel<List<ResponseGetPersonal>> GetPersonal(RequestGetPersonal requestGetPersonal);

        // Contrato
        ResponseModel<List<ResponseContratoDetalleGet>> ContratoDetalleGet(RequestContratoDetalleGet cheqreq);
        ResponseModel<List<ResponseCon_ContratosGet>> Con_ContratosGet(RequestCon_ContratosGet cheqreq);

        // Checador
        ResponseModel<List<ResponseGetChecadoresModel>> GetChecadores(RequestGetChecadoresModel cheqreq);
        /// <summary>
        /// The company key travels as a separate int beside the list, so one call carries many rows
        /// for one company and reports only a single bool for the whole batch.
        /// </summary>
        ResponseModel<bool> UpPersonalChecador(int CveEmpresa,List<RequestPersonalChecadorUp> registros);
        ResponseModel<bool> AddChecadorRegistro(int CveEmpresa, List<RequestAddChecadorRegistro> registros);
        /// <summary>
        /// Reuses the same request type as GetPersonal but yields a different response row type.
        /// </summary>
        ResponseModel<List<ResponseGetPersonalSelect>> GetPersonalSelect(RequestGetPersonal requestGetPersonal);

        // Puesto
        ResponseModel<List<ResponsePuesto>> GetPuestos(int CveEmpresa);

        // Turno
        ResponseModel<List<ResponseTurno>> GetTurnos(int CveEmpresa);

        // Asistencia RH
        ResponseModel<long> AddAsistencia(RequestAddAsistencia requestAddAsistencia, string modulo);
        /// <summary>
        /// This is an overload of AddAsistencia: the single-request form returns a long, while this
        /// list form returns only a bool, so no per-row long value comes back through it.
        /// </summary>
        ResponseModel<bool> AddAsistencia(RequestAddAsistenciaList requestAddAsistencia, string modulo);


        #region Asistencais lista_checadores

        ResponseModel<bool> SetPersonalHuella(RequestPersonalHuella perhuella);

        #endregion

        #region Lista de Asistencias por Fecha

        ResponseModel<ResponsePersonalAsistenciasListGetModel> PersonalAsistenciasGet(RequestPersonalAsistenciasGetModel rH_PerAsis);

        #endregion

        #region Actividades
        ResponseModel<List<ActividadModel>> ActividadesGet(ActividadGET act);
        /// <summary>
        /// Add and Up take and return the full model, while Remove takes a separate remove type and
        /// returns bool. The Ciclo, Cuadro, Cultivo and Temporada groups repeat this shape.
        /// </summary>
        ResponseModel<ActividadModel> ActividadesAdd(ActividadModel act);
        ResponseModel<ActividadModel> ActividadesUp(ActividadModel act); 
        ResponseModel<bool> ActividadesRemove(ActividadRemove act);
        #endregion

        #region Ciclo
        ResponseModel<List<CicloModel>> CicloGet(CicloGET ciclo);
        ResponseModel<CicloModel> CicloAdd(CicloModel ciclo);
        ResponseModel<CicloModel> CicloUp(CicloModel ciclo); 
        ResponseModel<bool> CicloRemove(CicloRemove ciclo);
        #endregion
        #region Cuadro
        ResponseModel<List<CuadroModel>> CuadroGet(CuadroGET cuadro);
        ResponseModel<CuadroModel> CuadroAdd(CuadroModel cuadro);
        ResponseModel<CuadroModel> CuadroUp(CuadroModel cuadro);
        ResponseModel<bool> CuadroRemove(CuadroRemove cuadro);
        #endregion
        #region Cultivo
        ResponseModel<List<CultivoModel>> CultivoGet(CultivoGET cultivo);
        ResponseModel<CultivoModel> CultivoAdd(CultivoModel cultivo);
        ResponseModel<CultivoModel> CultivoUp(CultivoModel cultivo);
        ResponseModel<bool> CultivoRemove(CultivoRemove cultivo);
        #endregion
        #region CultivoCuadro
        /// <summary>
        /// Unlike the other catalog groups, CultivoCuadro uses CultivoCuadroModel for all four
        /// operations, including the query and the removal.
        /// </summary>
        ResponseModel<List<CultivoCuadroModel>> CultivoCuadroGet(CultivoCuadroModel cultivoCuadro);
        ResponseModel<CultivoCuadroModel> CultivoCuadroAdd(CultivoCuadroModel cultivoCuadro);
        ResponseModel<CultivoCuadroModel> CultivoCuadroUp(CultivoCuadroModel cultivoCuadro);
        ResponseModel<bool> CultivoCuadroRemove(CultivoCuadroModel cultivoCuadro);
        #endregion
        #region Temporada
        ResponseModel<List<TemporadaModel>> TemporadaGet(TemporadaGET temporada);
        ResponseModel<TemporadaModel> TemporadaAdd(TemporadaModel temporada);
        ResponseModel<TemporadaModel> TemporadaUp(TemporadaModel temporada);
        ResponseModel<bool> TemporadaRemove(TemporadaRemove temporada);
        #endregion

        #region Pre nomina Diaria
        ResponseModel<List<ResponseCultivoCuadroDetalle>> CultivoCuadroDetalleGet(RequestCultivoCuadroDetalle cultivoCuadro);        
        #endregion
        #region  Motivo Baja
        /// <summary>
        /// This is the only asynchronous group: the Get keeps the ResponseModel wrapper, while add,
        /// update and delete return a bare bool inside a Task.
        /// </summary>
        Task<ResponseModel<List<ResponseMotivoBaja>>> MotivoBajaGet();
        Task<bool> MotivoBajaAdd(RequestAddMotivoBaja requestAddMotivoBaja);
        Task<bool> MotivoBajaUpdate(RequestUpdateMotivoBaja requestUpdateMotivoBaja);
        Task<bool> MotivoBajaDelete(RequestDeleteMotivoBaja @params);
        #endregion
        #region  Pre Nomina Diaria


        ResponseModel<List<ResponsePreNominaDiaria>> PreNominaDiariaGet(RequestPreNominaDiaria preNominaDiaria);
        #endregion

        #region  Asistencia
        ResponseModel<List<ResponsePreNominaDiaria>> AsistenciaDiariaGet(RequestAsistenciaDiaria asistenciaDiaria);
        /// <summary>
        /// Takes a response model as its input and returns the same type.
        /// </summary>
        ResponseModel<ResponsePreNominaDiaria> AsistenciaDiariaUp(ResponsePreNominaDiaria asistenciaDiaria);
        #endregion
        #region  Pre Nomina Diaria
        ResponseModel<List<ResponsePreNominaDiaria>> PreNominaDiaGet(RequestPreNominaDiaria preNominaDiaria);
        ResponseModel<List<ResponsePreNominaDiaria>> PreNominaTotalDiaGet(RequestPreNominaDiaria preNominaDiaria);
        /// <summary>
        /// Also takes ResponsePreNominaDiaria as input, but returns a long rather than the model.
        /// </summary>
        ResponseModel<long> AddAsistenciaDiaria(ResponsePreNominaDiaria asistenciaDiaria);
        #endregion
        #region  Pre Nomina Diaria
        /// <summary>
        /// CerrarDia and PreNominaDiaUpdate share ResponsePreNominaCerrarDia as input and both
        /// return bool.
        /// </summary>
        ResponseModel<bool> CerrarDia(ResponsePreNominaCerrarDia preNominaCerrarDia);
        ResponseModel<bool> PreNominaDiaUpdate(ResponsePreNominaCerrarDia preNominaDia);
        #endregion
        #region  Pre Nomina Cerrar Dia 
        ResponseModel<List<ResponsePreNominaCerrarDia>> PreNominaCerrarDiaGet(RequestPreNominaCerrarDia preNominaDia);
        ResponseModel<bool> PreNominaDuplicarDia(RequestPreNominaDuplicarDia preNominaDuplicarDia);
        #endregion
        #region  Pre Nomina Semanal
        /// <summary>
        /// The four weekly queries share RequestPreNominaSemanal, and each returns a different row
        /// type.
        /// </summary>
        ResponseModel<List<ResponsePrenominaSemanal>> PreNominaSemanalGet(RequestPreNominaSemanal preNominaSemanal);
        ResponseModel<List<ResponsePrenominaTotalSemanal>> PreNominaTotalSemanalGet(RequestPreNominaSemanal preNominaSemanal);
        ResponseModel<List<ResponsePrenominaFlete>> PreNominaFleteGet(RequestPreNominaSemanal preNominaSemanal);
        ResponseModel<List<ResponsePrenominaContratista>> PreNominaContratistaGet(RequestPreNominaSemanal preNominaSemanal);
        #endregion
        #region  Bitacora PreNomina
        ResponseModel<List<ResponseBitacoraPreNominaGet>> BitacoraPreNominaGet(RequestBitacoraPreNominaGet requestBitacoraPreNominaGet);

        #endregion
        #region Pre Nomina Mensual
        ResponseModel<List<ResponsePreNominaMensual>> PreNominaMensualGet(RequestPreNominaMensual preNominaMensual);
        #endregion

        #region Modulo fiscalizacion
        /// <summary>
        /// The request type is reached as Models.Agropecuaria.Request because only the RH request
        /// and response namespaces are imported.
        /// </summary>
        ResponseModel<bool> SetFiscalicacionvalidos(Models.Agropecuaria.Request.SetFiscalicacionvalidosmodelRequest reqitem);
        #endregion
        #region Obtener asistencias o inasistencias de personal
        /// <summary>
        /// Returns a bare list with no ResponseModel wrapper.
        /// </summary>
        List<ResponseAsistenciaInasistencia> GetAsistenciasInasistencias(AsistenciasInasistenciasGetRequest request);
        #endregion
        #region Departamento
        /// <summary>
        /// Takes ResponseDepartamento as its input and returns the non-generic QueryResultModel
        /// rather than ResponseModel&lt;T&gt;.
        /// </summary>
        QueryResultModel DepartamentoGet(ResponseDepartamento departamento);
        #endregion
        #region Eliminar Asistencia
        ResponseModel<bool> PersonalAsistenciasRemoveFecha(PersonalAsistenciasRemoveFechaRequest req);
        #endregion
    }
}
