/*
 * Declares the contract for the agricultural service layer as a single interface. Its members are
 * grouped by #region and cover many record kinds, most of them through get, add or set, update and
 * remove operations. Every member is a signature only, so it holds no state and imposes no call
 * order of its own. Most members take one request or model type from the DalleTo.SIGAPI.Models
 * namespaces imported here, and some take plain int keys. Each member returns one of three
 * wrappers: ResponseModel of some type, QueryResultModel or ResponseModelDelete. Which wrapper a
 * caller gets depends on the member rather than the kind of operation, so an add can yield bool,
 * int, ResponseModelDelete or the saved model.
 */
using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.Agropecuaria.Embarques;
using DalleTo.SIGAPI.Models.Agropecuaria.Request;
using DalleTo.SIGAPI.Models.Agropecuaria.Response;
using DalleTo.SIGAPI.Models.Clientes.Response;
using DalleTo.SIGAPI.Models.Generales;
using DalleTo.SIGAPI.Models.Planeacion.Request;
using DalleTo.SIGAPI.Models.Planeacion.Response;
using DalleTo.SIGAPI.Models.RH.Request;
using DalleTo.SIGAPI.Models.RH.Response;
using System.Collections.Generic;
using CicloGET = DalleTo.SIGAPI.Models.Agropecuaria.Request.CicloGET;
using CicloRemove = DalleTo.SIGAPI.Models.Agropecuaria.Request.CicloRemove;
using CuadroGET = DalleTo.SIGAPI.Models.Agropecuaria.Request.CuadroGET;
using CultivoGET = DalleTo.SIGAPI.Models.Agropecuaria.Request.CultivoGET;
using TemporadaGET = DalleTo.SIGAPI.Models.Agropecuaria.Request.TemporadaGET;
using TemporadaModel = DalleTo.SIGAPI.Models.Agropecuaria.Response.TemporadaModel;
using ResponseBitacoraPreNominaGet = DalleTo.SIGAPI.Models.Agropecuaria.Request.ResponseBitacoraPreNominaGet;

namespace DalleTo.SIGAPI.Services.Agropecuaria
{
    /// <summary>
    /// No member has a default body, so every implementing class must supply each one. Adding,
    /// renaming or retyping a signature breaks every implementer, and every caller of the changed
    /// member, until both are updated. Parameter types are fixed by these declarations, so passing
    /// a Response class where a Request class is declared will not compile.
    /// </summary>
    public interface IAgropecuariaService
    {
        #region PERSONAL FISCALIZACION E INCAPACIDA
        /// <summary>
        /// All three calls here take the same AgroFiscalizacionPersonalIncapacidSetModal. Set
        /// returns that model, Get returns a list of it and Delete returns only a bool.
        /// </summary>
        ResponseModel<AgroFiscalizacionPersonalIncapacidSetModal> AgroFiscalizacionPersonalIncapacidaSet(AgroFiscalizacionPersonalIncapacidSetModal requestSub);
        ResponseModel<List<AgroFiscalizacionPersonalIncapacidSetModal>> AgroFiscalizacionPersonalIncapacidaGet(AgroFiscalizacionPersonalIncapacidSetModal requestSub);
        ResponseModel<bool> AgroFiscalizacionPersonalIncapacidaDelete(AgroFiscalizacionPersonalIncapacidSetModal requestSub);
        #endregion
        #region PERSONAL PASES
        /// <summary>
        /// Follows the same pattern as the region above, using
        /// AgroFiscalizacionPersonalPasesSetModal, with Delete declared first. The order of members
        /// inside an interface has no effect on binding or on implementation.
        /// </summary>
        ResponseModel<bool> AgroFiscalizacionPersonalPasesDelete(AgroFiscalizacionPersonalPasesSetModal requestSub);
        ResponseModel<AgroFiscalizacionPersonalPasesSetModal> AgroFiscalizacionPersonalPasesSet(AgroFiscalizacionPersonalPasesSetModal requestSub);
        ResponseModel<List<AgroFiscalizacionPersonalPasesSetModal>> AgroFiscalizacionPersonalPasesGet(AgroFiscalizacionPersonalPasesSetModal requestSub);
        #endregion
        #region PRESTAMOS
        /// <summary>
        /// AgroPrestamosPersonalRequest is the filter for Get and also the payload and result of
        /// Add, so Add returns a request-typed object rather than a separate response class.
        /// </summary>
        ResponseModel<List<AgroPrestamosPersonalRequest>> AgroPrestamosPersonalGet(AgroPrestamosPersonalRequest requestSub);
        ResponseModel<AgroPrestamosPersonalRequest> AgroPrestamosPersonalAdd(AgroPrestamosPersonalRequest requestSub);
        #endregion
        #region SUSTENTABILIDAD
        /// <summary>
        /// The only member in this region, with a dedicated request type in and a list of a
        /// dedicated response type out.
        /// </summary>
        ResponseModel<List<GetMovtosinventarioResponse>> GetMovtosinventario(GetMovtosinventarioRequest requestSub);
        #endregion
        #region PROYECTO
        /// <summary>
        /// This region mixes wrappers: SubProyectoGet returns a typed list, ProyectoGet a
        /// QueryResultModel, and the three writes a ResponseModelDelete. Add, Update and
        /// deleteProyecto all take SubProyecto_Response, so removal is requested with the same
        /// model that writes a subproject. C# names are case-sensitive, so the lower-case
        /// deleteProyecto must be matched exactly by implementers and callers.
        /// </summary>
        ResponseModel<List<ResponseSubProyectoUsuario>> SubProyectoGet(RequestSubProyectoUsuario requestSub);
        QueryResultModel ProyectoGet(Proyecto_Request proyecto);
        ResponseModelDelete SubProyectoAdd(SubProyecto_Response subproyecto);
        ResponseModelDelete SubProyectoUpdate(SubProyecto_Response subproyecto);
        ResponseModelDelete deleteProyecto(SubProyecto_Response subproyecto);
        #endregion
        #region BONO INCENTIVO H Y M
        /// <summary>
        /// The spelling of the method name and both type names must be used exactly as written,
        /// because callers and implementers bind by name.
        /// </summary>
        ResponseModel<List<AgroFiscalizacionIncetivosPersonalResponse>> FiscalizacionIncetivosPersonalGET(AgroFiscalizacionIncetivosRequest reqitem);
        #endregion
        #region VALIDACIONNOMCONCEPTOS
        /// <summary>
        /// The partial qualifier Models resolves through the enclosing DalleTo.SIGAPI namespace. A
        /// Models namespace added under DalleTo.SIGAPI.Services would be found first and break
        /// every partially qualified type here.
        /// </summary>
        ResponseModel<List<DalleTo.SIGAPI.Models.Agropecuaria.Response.AgroValidacionNomModel>> AgroValidacionNomGet(Models.Agropecuaria.Response.AgroValidacionNomModel supervision);
        /// <summary>
        /// Add, Remove and Up all take the same AgroValidacionNomModel with bool as the type
        /// argument of the result. Add members elsewhere in the interface use int or the model
        /// instead.
        /// </summary>
        ResponseModel<bool> AgroValidacionNomAdd(Models.Agropecuaria.Response.AgroValidacionNomModel agroValidacionNom);
        ResponseModel<bool> AgroValidacionNomRemove(Models.Agropecuaria.Response.AgroValidacionNomModel agroValidacionNom);
        ResponseModel<bool> AgroValidacionNomUp(Models.Agropecuaria.Response.AgroValidacionNomModel agroValidacionNom);
        #endregion
        #region ACTIVIDAD
        /// <summary>
        /// Every type in the ACTIVIDAD members is spelled with its full namespace, which binds them
        /// to Agropecuaria.Request and Agropecuaria.Response whatever the using directives import.
        /// Get and Remove take their own request classes, ActividadGET and ActividadRemove, while
        /// Add and Up take and return ActividadModel.
        /// </summary>
        ResponseModel<List<DalleTo.SIGAPI.Models.Agropecuaria.Response.ActividadModel>> ActividadesGet(DalleTo.SIGAPI.Models.Agropecuaria.Request.ActividadGET act);
        ResponseModel<DalleTo.SIGAPI.Models.Agropecuaria.Response.ActividadModel> ActividadesAdd(DalleTo.SIGAPI.Models.Agropecuaria.Response.ActividadModel act);
        ResponseModel<DalleTo.SIGAPI.Models.Agropecuaria.Response.ActividadModel> ActividadesUp(DalleTo.SIGAPI.Models.Agropecuaria.Response.ActividadModel act);
        ResponseModel<bool> ActividadesRemove(DalleTo.SIGAPI.Models.Agropecuaria.Request.ActividadRemove act);

        #endregion
        #region EMBARQUES-CUADRO-EMPAQUE
        /// <summary>
        /// CultivoCuadroEmpaqueGET filters with the same CultivoCuadroEmpaqueModel it returns in a
        /// list. The tablero and cosecha getters both take CultivoCuadroCosechaGETRequest but
        /// return different response types, so any change to that request class reaches both
        /// getters.
        /// </summary>
        ResponseModel<List<CultivoCuadroEmpaqueModel>> CultivoCuadroEmpaqueGET(CultivoCuadroEmpaqueModel cultivoCuadro_);
        ResponseModel<CultivoCuadroEmpaqueModel> CultivoCuadroEmpaqueAdd(CultivoCuadroEmpaqueModel cultivoCuadro_);
        ResponseModel<List<CultivoCuadroEmpaqueGETResponse>> CultivoCuadroEmpaqueTableroGET(CultivoCuadroCosechaGETRequest cultivoCuadro_);
        ResponseModel<List<CultivoCuadroCosechaGETResponse>> CultivoCuadroCosechaGET(CultivoCuadroCosechaGETRequest cultivoCuadro_);
        #endregion

        #region SUPERVISIONES
        /// <summary>
        /// SupervisionesModel is unqualified here, so it is bound by ordinary lookup through the
        /// enclosing namespaces and the using directives. The following members name it through
        /// Models.Agropecuaria.Response. supervisionesEstatusUp returns only a bool, whereas
        /// supervisionesUp returns the model.
        /// </summary>
        ResponseModel<List<SupervisionesTableroModel>> supervisionesTableroGet(SupervisionesModel reqsupervisiones);
        ResponseModel<bool> supervisionesEstatusUp(Models.Agropecuaria.Response.SupervisionesModel supervision);
        ResponseModel<List<Models.Agropecuaria.Response.SupervisionesModel>> supervisionesGet(Models.Agropecuaria.Response.SupervisionesModel reqsupervisiones);
        ResponseModel<Models.Agropecuaria.Response.SupervisionesModel> supervisionesAdd(Models.Agropecuaria.Response.SupervisionesModel reqsupervisiones);
        ResponseModel<Models.Agropecuaria.Response.SupervisionesModel> supervisionesUp(Models.Agropecuaria.Response.SupervisionesModel reqsupervisiones);
        ResponseModel<bool> supervisionesRemove(Models.Agropecuaria.Response.SupervisionesModel reqsupervisiones);
        #endregion
        #region ASISTENCIAS
        /// <summary>
        /// Reading and deleting use separate request classes, AsistenciaGET and AsistenciaRemove.
        /// Add and Up exchange AsistenciaModel in both directions.
        /// </summary>
        ResponseModel<List<AsistenciaModel>> AsistenciasGet(AsistenciaGET asis);
        ResponseModel<AsistenciaModel> AsistenciasAdd(AsistenciaModel asis);
        ResponseModel<AsistenciaModel> AsistenciasUp(AsistenciaModel asis);
        ResponseModel<bool> AsistenciasRemove(AsistenciaRemove asis);
        #endregion

        #region CICLO
        /// <summary>
        /// CicloGET and CicloRemove resolve through the alias directives to the
        /// Agropecuaria.Request classes. CicloModel has no alias and is found by ordinary lookup.
        /// </summary>
        ResponseModel<List<CicloModel>> CicloGet(CicloGET ciclo);
        ResponseModel<CicloModel> CicloAdd(CicloModel ciclo);
        ResponseModel<CicloModel> CicloUp(CicloModel ciclo);
        ResponseModel<bool> CicloRemove(CicloRemove ciclo);
        #endregion

        #region CUADROS
        /// <summary>
        /// In the cuadro members, reads return QueryResultModel, writes return ResponseModelDelete
        /// and CuadroRemove alone returns ResponseModel&lt;int&gt;. The removals identify a row by
        /// two int parameters, its own key plus CveEmpresa, rather than by a model, so both values
        /// have to be supplied.
        /// </summary>
        QueryResultModel CuadroGet(CuadroGET cuadro);
        /// <summary>
        /// The historial getter takes CuadrosHistorial_Response, the same class used to add and
        /// update historial rows. The equipamiento getter takes its own CuadroEquipamiento_Request.
        /// </summary>
        QueryResultModel CuadroHistorialGet(CuadrosHistorial_Response cuadro);
        QueryResultModel CuadroEquipamientoGet(CuadroEquipamiento_Request cuadro);
        ResponseModelDelete CuadroAdd(CuadroModel cuadro);
        ResponseModelDelete CuadroUp(CuadroModel cuadro);
        ResponseModel<int> CuadroRemove(int CveCuadro, int CveEmpresa);
        ResponseModelDelete CuadroHistorialAdd(CuadrosHistorial_Response cuadro);
        ResponseModelDelete CuadroEquipamientoAdd(CuadroEquipamiento_Response cuadro);
        ResponseModelDelete CuadroEquipamientoUpdate(CuadroEquipamiento_Response cuadro);
        ResponseModelDelete CuadroHistorialUpdate(CuadrosHistorial_Response cuadro);
        ResponseModelDelete CuadroHistorialDelete(int CveCuadroHistorial, int CveEmpresa);
        ResponseModelDelete CuadroEquipamientoDelete(int CveCuadroEquipamiento, int CveEmpresa);
        #endregion
        #region CULTIVOS
        /// <summary>
        /// Three classes appear across the cultivo cuadro members. CultivoCuadroModel is used by
        /// CultivoCuadroGet and CultivoCuadroRemove; CultivosCuadro_Response by add, update and
        /// estatus; CultivoCuadro_Request by the three QueryResultModel getters. A field added to
        /// one class reaches only the members that take that class.
        /// </summary>
        QueryResultModel CultivoGet(CultivoGET cultivo);
        ResponseModelDelete CultivoAdd(CultivoModel cultivo);
        ResponseModelDelete CultivoUp(CultivoModel cultivo);
        ResponseModelDelete CultivoRemove(int CveCultivo, int CveEmpresa);
        ResponseModel<List<CultivoCuadroModel>> CultivoCuadroGet(CultivoCuadroModel cultivoCuadro);
        /// <summary>
        /// The estatus update returns ResponseModel&lt;int&gt;, while CultivoCuadroUp returns
        /// ResponseModelDelete, so the two updates report results through different wrappers.
        /// </summary>
        ResponseModel<int> CultivoCuadroEstatusUp(CultivosCuadro_Response cultivoCuadro);
        QueryResultModel CultivosCuadroDetallesGet(CultivoCuadro_Request cultivoCuadro_);
        QueryResultModel CultivosCuadrosGet(CultivoCuadro_Request cultivoCuadro_);
        QueryResultModel CultivosCuadrosTableroGet(CultivoCuadro_Request cultivoCuadro_);
        ResponseModelDelete CultivoCuadroAdd(CultivosCuadro_Response cultivoCuadro);
        ResponseModelDelete CultivoCuadroUp(CultivosCuadro_Response cultivoCuadro);
        ResponseModelDelete CultivoCuadroDetalleAdd(CultivosCuadroDetalle_Response cultivoCuadro);
        ResponseModel<bool> CultivoCuadroRemove(CultivoCuadroModel cultivoCuadro);
        ResponseModelDelete CultivoCuadroDetalleUpdate(CultivosCuadroDetalle_Response cuadro);
        /// <summary>
        /// Like the cuadro removals, this identifies the detalle by its key together with
        /// CveEmpresa.
        /// </summary>
        ResponseModelDelete CultivoCuadroDetalleDelete(int CveCultivoCuadroDetalle, int CveEmpresa);
        #endregion
        #region TEMPORADA
        /// <summary>
        /// TemporadaGET and TemporadaModel here are the aliased Agropecuaria classes.
        /// GetSubProyectoCultivoCuadro takes CultivosCuadro_Response even though it sits under
        /// TEMPORADA.
        /// </summary>
        QueryResultModel TemporadaGet(TemporadaGET temporada);
        QueryResultModel GetTemporadaCultivoCuadro(Temporada_SubProyectos_Asesores_Response temporada);
        QueryResultModel GetSubProyectoCultivoCuadro(CultivosCuadro_Response temporada);
        ResponseModelDelete TemporadaAdd(TemporadaModel temporada);
        ResponseModelDelete TemporadaUp(TemporadaModel temporada);
        ResponseModelDelete TemporadaRemove(int CveTemporada, int CveEmpresa);
        #endregion
        #region CAMPOS
        /// <summary>
        /// CamposDelete takes Campo_RequestModel, the same class as CampoGet, while Add and Up take
        /// Campo_ResponseModel.
        /// </summary>
        QueryResultModel CampoGet(Campo_RequestModel campo_Request);
        ResponseModelDelete CamposAdd(Campo_ResponseModel campo_Response);
        ResponseModelDelete CamposUp(Campo_ResponseModel campo_Response);
        ResponseModelDelete CamposDelete(Campo_RequestModel campo_Request);
        #endregion
        #region CULTIVOS VARIEDAD
        /// <summary>
        /// GetCultivoCuadroAsesoresSupervision sits in this region but takes CultivoCuadro_Request,
        /// the class used by the cultivo cuadro getters. The variedad writes and delete follow the
        /// usual response-model-or-key-pair shape.
        /// </summary>
        QueryResultModel CultivosVariedaGet(CultivosVariedad_Request cultivosVariedad_Request);
        QueryResultModel GetCultivoCuadroAsesoresSupervision(CultivoCuadro_Request cultivocuadro);
        ResponseModelDelete CultivosVariedadAdd(CultivosVariedad_ResponseModel cultivosVariedad_Response);
        ResponseModelDelete CultivosVariedadUpdate(CultivosVariedad_ResponseModel cultivosVariedad_Response);
        ResponseModelDelete CultivosVariedadDelete(int CveCultivoVariedad, int CveEmpresa);
        #endregion
        #region TIPOS CULTIVO
        /// <summary>
        /// The TIPOS CULTIVO and ORIGEN CULTIVO regions share one shape: a Request class to read, a
        /// Response class to add and update, and a key plus CveEmpresa pair to delete.
        /// </summary>
        QueryResultModel TiposCultivoGet(TiposCultivo_Request tiposCultivo);
        ResponseModelDelete CultivosTipoAdd(TiposCultivo_Response tipos);
        ResponseModelDelete CultivosTipoUpdate(TiposCultivo_Response tipos);
        ResponseModelDelete CultivosTipoDelete(int CveCultivosTipo, int CveEmpresa);
        #endregion
        #region ORIGEN CULTIVO
        QueryResultModel OrigenCultivosGet(OrigenCultivo_Request origen);
        ResponseModelDelete OrigenCultivosAdd(OrigenCultivo_Response origen);
        ResponseModelDelete OrigenCultivosUpdate(OrigenCultivo_Response origen);
        ResponseModelDelete OrigenCultivosDelete(int CveCultivoOrigen, int CveEmpresa);
        #endregion
        #region ETAPAS
        /// <summary>
        /// EtapaCultivoCuadroAdd and EtapaCultivoCuadroupFechas take EtapaCultivoCuadro_Etapa.
        /// Update, Delete and EtapaCultivoCuadrGet take Etapa_Response, and EtapasGet alone takes
        /// Etapas_Request.
        /// </summary>
        QueryResultModel EtapasGet(Etapas_Request etapas);
        ResponseModelDelete EtapaCultivoCuadroupFechas(EtapaCultivoCuadro_Etapa etapa);
        ResponseModelDelete EtapaCultivoCuadroAdd(EtapaCultivoCuadro_Etapa etapa);
        ResponseModelDelete EtapaCultivoCuadroUpdate(Etapa_Response etapa);
        ResponseModelDelete EtapaCultivoCuadroDelete(Etapa_Response etapa);
        QueryResultModel EtapaCultivoCuadrGet(Etapa_Response etapa);
        #endregion
        #region ETAPAS BITACORA
        /// <summary>
        /// Add and Update take EtapasBitacora, while Delete and Get share EtapaBitacoraRequest.
        /// </summary>
        ResponseModelDelete EtapasBitacoraAdd(EtapasBitacora etapa);
        ResponseModelDelete EtapasBitacoraUpdate(EtapasBitacora etapa);
        ResponseModelDelete EtapasBitacoraDelete(EtapaBitacoraRequest etapa);
        QueryResultModel EtapasBitacoraGet(EtapaBitacoraRequest etapa);
        #endregion
        #region ASESORES SUPERVISION
        /// <summary>
        /// GetAsesoresSupervision, AddAsesoresSupervision and UpdateAsesoresSupervision all take
        /// Asesor_SupervisionRequest. The detalle getter and delete share
        /// Asesores_SupervisionDetalle_Response, the detalle add takes
        /// Asesores_SupervisionPsRequest, and Asesores_SiembraGet takes its own request class.
        /// </summary>
        QueryResultModel GetAsesoresSupervision(Asesor_SupervisionRequest Supervision);
        QueryResultModel GetAsesoresSupervisionDetalle(Asesores_SupervisionDetalle_Response Supervision);
        QueryResultModel Asesores_SiembraGet(Asesores_Siembra_Request Supervision);
        ResponseModelDelete AddAsesoresSupervision(Asesor_SupervisionRequest Supervision);
        ResponseModelDelete UpdateAsesoresSupervision(Asesor_SupervisionRequest Supervision);
        ResponseModelDelete AddAsesoresSupervisionDetalle(Asesores_SupervisionPsRequest supervisor);
        ResponseModelDelete DeleteAsesoresSupervisionDetalle(Asesores_SupervisionDetalle_Response supervisor);
        #endregion
        #region ASESORES CULTIVOS / VARIEDADES
        /// <summary>
        /// Both getters take the same CultivoCuadro_Request and return QueryResultModel, so a
        /// caller distinguishes them only by the member it calls.
        /// </summary>
        QueryResultModel GetAsesoresSupervisionCultivo(CultivoCuadro_Request cultivoCuadro_);
        QueryResultModel GetAsesoresSupervisionCultivoVariedad(CultivoCuadro_Request cultivoCuadro_);
        #endregion
        #region PLAGAS ENFERMEDADES
        /// <summary>
        /// PlagasEnfermedades_Response is the parameter of all four members, including the getter.
        /// Add, Up and Remove each return it wrapped in ResponseModel.
        /// </summary>
        QueryResultModel PlagasEnfermedadesGet(PlagasEnfermedades_Response plagasEnfermedades);
        ResponseModel<PlagasEnfermedades_Response> PlagasEnfermedadesAdd(PlagasEnfermedades_Response plagasEnfermedades);
        ResponseModel<PlagasEnfermedades_Response> PlagasEnfermedadesUp(PlagasEnfermedades_Response plagasEnfermedades);
        ResponseModel<PlagasEnfermedades_Response> PlagasEnfermedadesRemove(PlagasEnfermedades_Response plagasEnfermedades);
        #endregion
        #region PROYECCION DE SIEMBRA
        /// <summary>
        /// The delete puts Detalle after Siembra in its name, unlike its siblings, and identifies
        /// the row by key plus CveEmpresa.
        /// </summary>
        QueryResultModel ProyeccionDetalleSiembraGet(ProyeccionSiembraDetalle_Response proyeccionSiembra);
        ResponseModelDelete ProyeccionDetalleSiembraAdd(ProyeccionSiembraDetalle_Response proyeccionSiembra);
        ResponseModelDelete ProyeccionDetalleSiembraUpdate(ProyeccionSiembraDetalle_Response proyeccionSiembra);
        ResponseModelDelete ProyeccionSiembraDetalleDelete(int CveProyeccionSiembraDetalle, int CveEmpresa);
        #endregion
        #region SIEMBRA
        /// <summary>
        /// Writes take Siembra_Response, while delete and get share Siembra_Request.
        /// </summary>
        ResponseModelDelete SiembraAdd(Siembra_Response siembra);
        ResponseModelDelete SiembraUpdate(Siembra_Response siembra);
        ResponseModelDelete SiembraDelete(Siembra_Request siembra);
        QueryResultModel SiembraGet(Siembra_Request siembra);
        #endregion
        #region TIPO TRABAJADOR
        /// <summary>
        /// The type is named TipoTrabajador_Reponse and must be referenced exactly so. The three
        /// writes return bool, and the getter returns a list of the same class, filtered by
        /// TipoTrabajador_Request.
        /// </summary>
        ResponseModel<bool> TipoTrabajadorAdd(TipoTrabajador_Reponse trabajador);

        ResponseModel<bool> TipoTrabajadorUpdate(TipoTrabajador_Reponse trabajador);

        ResponseModel<bool> TipoTrabajadorDelete(TipoTrabajador_Reponse trabajador);

        ResponseModel<List<TipoTrabajador_Reponse>> TipoTrabajadorGet(TipoTrabajador_Request trabajador);
        #endregion
        #region TRANSPORTE
        /// <summary>
        /// The getter and the delete share Agro_Transporte_Request, while Add and Update take
        /// Agro_Transporte_Response.
        /// </summary>
        QueryResultModel TransporteGet(Agro_Transporte_Request transporte);
        ResponseModelDelete TransporteAdd(Agro_Transporte_Response transporte);
        ResponseModelDelete TransporteUpdate(Agro_Transporte_Response transporte);
        ResponseModelDelete TransporteDelete(Agro_Transporte_Request transporte);
        #endregion
        #region PRENOMINA CONCEPTOS
        /// <summary>
        /// Delete and Get take Conceptos_Request, Add and Update take Conceptos_Response, and every
        /// write returns only a bool.
        /// </summary>
        ResponseModel<bool> PreNominaConceptosDelete(Conceptos_Request conceptos);
        ResponseModel<List<Conceptos_Response>> PreNominaConceptosGet(Conceptos_Request conceptos);
        ResponseModel<bool> PreNominaConceptosAdd(Conceptos_Response conceptos);
        ResponseModel<bool> PreNominaConceptosUpdate(Conceptos_Response conceptos);
        /// <summary>
        /// These two getters receive CveEmpresa as their only input and return lists of the aliased
        /// ResponseBitacoraPreNominaGet.
        /// </summary>
        ResponseModel<List<ResponseBitacoraPreNominaGet>> GetBitacoraConceptosPreNomina(int CveEmpresa);
        ResponseModel<List<ResponseBitacoraPreNominaGet>> GetBitacoraValidacionNomina(int CveEmpresa);
        #endregion
        #region ORIGEN PID
        /// <summary>
        /// All four Origen members take Origen_Request, including Add and Update, and only the
        /// getter returns the response class.
        /// </summary>
        ResponseModel<bool> OrigenDelete(Origen_Request origen);

        ResponseModel<List<Origen_Response>> OrigenGet(Origen_Request origen);

        ResponseModel<bool> OrigenAdd(Origen_Request origen);

        ResponseModel<bool> OrigenUpdate(Origen_Request origen);
        #endregion
        #region CUADROS NOMINA
        /// <summary>
        /// CultivosCuadrosNominaAddUp covers insert and update in a single member; the signature
        /// does not show which one a given call performs.
        /// </summary>
        ResponseModel<List<CultivosCuadrosNominaModel>> CultivosCuadrosNominaGet(CultivosCuadrosNominaModel cnom);
        ResponseModel<CultivosCuadrosNominaModel> CultivosCuadrosNominaAddUp(CultivosCuadrosNominaModel cnom);
        ResponseModel<bool> CultivosCuadrosNominaRemove(CultivosCuadrosNominaModel cnom);
        #endregion
        #region DEPARTAMENTO
        /// <summary>
        /// Every Departamento member takes Departamento_Request. The getter is spelled
        /// Departamentoget with a lower-case g.
        /// </summary>
        ResponseModel<bool> DepartamentoDelete(Departamento_Request departamento);

        ResponseModel<List<Departamento_Response>> Departamentoget(Departamento_Request departamento);

        ResponseModel<bool> DepartamentoAdd(Departamento_Request departamento);

        ResponseModel<bool> DepartamentoUpdate(Departamento_Request departamento);
        #endregion
        #region TIPO SIEMBRA
        /// <summary>
        /// TipoSiembraDelete identifies the row by key plus CveEmpresa. TipoSiembraAdd returns
        /// ResponseModel&lt;int&gt;, while Up returns bool.
        /// </summary>
        ResponseModel<bool> TipoSiembraDelete(int CveTipoSiembra, int CveEmpresa);

        ResponseModel<List<TipoSiembra_Response>> TipoSiembraGet(TipoSiembra_Request tipoSiembra_);

        ResponseModel<int> TipoSiembraAdd(TipoSiembra_Response tipoSiembra_);

        ResponseModel<bool> TipoSiembraUp(TipoSiembra_Response tipoSiembra_);
        #endregion
        #region ORDEN PRODUCCION
        /// <summary>
        /// ConceptosPrenominaPartidaGet sits under ORDEN PRODUCCION and takes and returns
        /// ConceptosPrenominaPartidaGetModel. The single RequestOrdenProduccion class drives Add,
        /// Up, Delete and six getters, which return lists of several response types. Add returns
        /// int; Up and Delete return bool.
        /// </summary>
        ResponseModel<List<ConceptosPrenominaPartidaGetModel>> ConceptosPrenominaPartidaGet(ConceptosPrenominaPartidaGetModel OrdenProduccion_);
        ResponseModel<int> OrdenProduccionAdd(RequestOrdenProduccion OrdenProduccion_);
        ResponseModel<bool> OrdenProduccionUp(RequestOrdenProduccion OrdenProduccion_);
        ResponseModel<List<ResponseOrdenProduccion>> OrdenProduccionGet(RequestOrdenProduccion OrdenProduccion_);
        ResponseModel<List<ResponseOrdenProduccion_etapas>> OrdenProduccion_EtapasGet(RequestOrdenProduccion OrdenProduccion_);
        ResponseModel<List<ResponseOrdenProduccion_ejecutivo>> OrdenProduccion_EjecutivoGet(RequestOrdenProduccion OrdenProduccion_);
        ResponseModel<List<ResponseOrdenProduccion_semilla>> OrdenProduccion_SemillaRecibidasGet(RequestOrdenProduccion OrdenProduccion_);
        ResponseModel<List<ResponseOrdenProduccion_siembra>> OrdenProduccion_SiembraRealizadaGet(RequestOrdenProduccion OrdenProduccion_);
        ResponseModel<List<ResponseOrdenProduccion>> OrdenProduccion_FechaGet(RequestOrdenProduccion OrdenProduccion_);
        ResponseModel<bool> OrdenProduccionDelete(RequestOrdenProduccion OrdenProduccion_);


        #region OPBITACORA
        /// <summary>
        /// The ORDEN PRODUCCION region stays open across the nested OPBITACORA and OPCHAROLAS
        /// regions and closes at the bare #endregion after OPCHAROLAS. Regions do not affect the
        /// members, but an unbalanced #region or #endregion is a compile error, so any move must
        /// keep the pairs matched.
        /// </summary>
        ResponseModel<int> OrdenProduccionBitacoraAdd(RequestOrdenProduccionBitacora OrdenProduccionBitacora_);
        ResponseModel<List<ResponseOrdenProduccionBitacora>> OrdenProduccionBitacoraGet(RequestOrdenProduccionBitacora OrdenProduccionBitacora_);
        #endregion
        #region OPCHAROLAS
        /// <summary>
        /// Both nave getters take and return NaveModel. The programa siembra and siembra real
        /// getters, each with a Charolas variant, all share RequestProgramaSiembra and
        /// ResponseProgramaSiembra.
        /// </summary>
        ResponseModel<List<NaveModel>> NaveInjertoGet(NaveModel NaveModel_);
        ResponseModel<List<NaveModel>> NaveSiembraGet(NaveModel NaveModel_);
        ResponseModel<List<ResponseProgramaSiembra>> ProgramaSiembraGet(RequestProgramaSiembra programaSiembra_);
        ResponseModel<List<ResponseProgramaSiembra>> ProgramaSiembraCharolasGet(RequestProgramaSiembra programaSiembra_);
        ResponseModel<List<ResponseProgramaSiembra>> SiembraRealGet(RequestProgramaSiembra siembraReal_);
        ResponseModel<List<ResponseProgramaSiembra>> SiembraRealCharolasGet(RequestProgramaSiembra siembraReal_);
        ResponseModel<List<ResponseOrdenProduccion>> OrdenProduccionCharolasGet(RequestOrdenProduccion OrdenProduccion_);
        #endregion OPCHAROLAS

        #endregion
        #region AGROCONCEPTO
        /// <summary>
        /// Up and Remove return a list of AgroConceptoModel, just as Get does, and all three take
        /// that same model.
        /// </summary>
        ResponseModel<List<AgroConceptoModel>> AgroConceptoVinculoGet(AgroConceptoModel requesconceptos);
        ResponseModel<List<AgroConceptoModel>> AgroConceptoVinculoUp(AgroConceptoModel requesconceptos);
        ResponseModel<List<AgroConceptoModel>> AgroConceptoVinculoRemove(AgroConceptoModel requesconceptos);
        #endregion
        #region POZOS RIEGO
        /// <summary>
        /// CostosIndirectos sits in POZOS RIEGO with its own request and response pair. The four
        /// pozo members take and return PozoRiegoResponse, each wrapped as a list.
        /// </summary>
        ResponseModel<List<CostosIndirectosResponse>> CostosIndirectos(CostosIndirectosRequest request);
        ResponseModel<List<PozoRiegoResponse>> PozoRiegoGet(PozoRiegoResponse request);
        ResponseModel<List<PozoRiegoResponse>> PozoRiegoAdd(PozoRiegoResponse request);
        ResponseModel<List<PozoRiegoResponse>> PozoRiegoUp(PozoRiegoResponse request);
        ResponseModel<List<PozoRiegoResponse>> PozoRiegoRemove(PozoRiegoResponse request);

        /// <summary>
        /// The OP-suffixed control riego members have exactly the same parameter and return types
        /// as the plain ones after them. The compiler therefore cannot tell them apart by
        /// signature, and calling one in place of the other still compiles.
        /// </summary>
        ResponseModel<List<PozosRiegoControlRiegoResponse>> PozosRiegoControlRiegoOPGET(PozosRiegoControlRiegoResponse request);
        ResponseModel<List<PozosRiegoControlRiegoResponse>> PozosRiegoControlRiegoOPAdd(PozosRiegoControlRiegoResponse request);
        ResponseModel<List<PozosRiegoControlRiegoResponse>> PozosRiegoControlRiegoOPUp(PozosRiegoControlRiegoResponse request);
        ResponseModel<List<PozosRiegoControlRiegoResponse>> PozosRiegoControlRiegoOPRemove(PozosRiegoControlRiegoResponse request);

        ResponseModel<List<PozosRiegoControlRiegoResponse>> PozosRiegoControlRiegoGET(PozosRiegoControlRiegoResponse request);
        ResponseModel<List<PozosRiegoControlRiegoResponse>> PozosRiegoControlRiegoAdd(PozosRiegoControlRiegoResponse request);
        ResponseModel<List<PozosRiegoControlRiegoResponse>> PozosRiegoControlRiegoUp(PozosRiegoControlRiegoResponse request);
        ResponseModel<List<PozosRiegoControlRiegoResponse>> PozosRiegoControlRiegoRemove(PozosRiegoControlRiegoResponse request);
        /// <summary>
        /// Extraccion follows the pozo pattern: one PozosRiegoExtraccionResponse class as input for
        /// all four, with a list of it returned even by Add, Up and Remove.
        /// </summary>
        ResponseModel<List<PozosRiegoExtraccionResponse>> PozosRiegoExtraccionGet(PozosRiegoExtraccionResponse request);
        ResponseModel<List<PozosRiegoExtraccionResponse>> PozosRiegoExtraccionAdd(PozosRiegoExtraccionResponse request);
        ResponseModel<List<PozosRiegoExtraccionResponse>> PozosRiegoExtraccionUp(PozosRiegoExtraccionResponse request);
        ResponseModel<List<PozosRiegoExtraccionResponse>> PozosRiegoExtraccionRemove(PozosRiegoExtraccionResponse request);
        #endregion

        #region ORDENPRODUCCIONDETALLE
        
        /// <summary>
        /// Add returns int; Up and Delete return bool. The getter and the variedad, cultivos and
        /// tipos siembra getters share RequestOrdenProduccionDetalle and
        /// ResponseOrdenProduccionDetalle, while OPCantidad uses its own RequestCantidadOP and
        /// ResponseCantidadOP.
        /// </summary>
        ResponseModel<int> OrdenProduccionDetalleAdd(RequestOrdenProduccionDetalle OrdenProduccionDetalle_);
        ResponseModel<bool> OrdenProduccionDetalleUp(RequestOrdenProduccionDetalle OrdenProduccionDetalle_);
        ResponseModel<List<ResponseOrdenProduccionDetalle>> OrdenProduccionDetalleGet(RequestOrdenProduccionDetalle OrdenProduccionDetalle_);
        ResponseModel<bool> OrdenProduccionDetalleDelete(RequestOrdenProduccionDetalle OrdenProduccionDetalle_);
        ResponseModel<List<ResponseOrdenProduccionDetalle>> VariedadOrdenProduccionDetalleGet(RequestOrdenProduccionDetalle OrdenProduccionDetalle_);
        ResponseModel<List<ResponseOrdenProduccionDetalle>> CultivosOrdenProduccionDetalleGet(RequestOrdenProduccionDetalle OrdenProduccionDetalle_);
        ResponseModel<List<ResponseOrdenProduccionDetalle>> TiposSiembraOrdenProduccionDetalleGet(RequestOrdenProduccionDetalle OrdenProduccionDetalle_);
        ResponseModel<List<ResponseCantidadOP>> OPCantidad(RequestCantidadOP OrdenProduccionDetalle_);
        #endregion
        #region SEMILLASRECIBIDAS
        /// <summary>
        /// Most regions from here through MERMAOP repeat one shape: Add returns
        /// ResponseModel&lt;int&gt;, Up and Delete return ResponseModel&lt;bool&gt;, and Get
        /// returns a list of the region's Response class. Every member takes the region's Request
        /// class.
        /// </summary>
        ResponseModel<int> SemillasRecibidasAdd(RequestSemillasRecibidas SemillasRecibidas_);
        ResponseModel<bool> SemillasRecibidasUp(RequestSemillasRecibidas SemillasRecibidas_);
        ResponseModel<List<ResponseSemillasRecibidas>> SemillasRecibidasGet(RequestSemillasRecibidas SemillasRecibidas_);
        ResponseModel<bool> SemillasRecibidasDelete(RequestSemillasRecibidas SemillasRecibidas_);
        #endregion
        #region DESARROLLO AGRONOMICO
        ResponseModel<int> DesarrolloAgronomicoAdd(RequestDesarrolloAgronomico DesarrolloAgronomico_);
        ResponseModel<bool> DesarrolloAgronomicoUp(RequestDesarrolloAgronomico DesarrolloAgronomico_);
        ResponseModel<List<ResponseDesarrolloAgronomico>> DesarrolloAgronomicoGet(RequestDesarrolloAgronomico DesarrolloAgronomico_);
        ResponseModel<bool> DesarrolloAgronomicoDelete(RequestDesarrolloAgronomico DesarrolloAgronomico_);
        #endregion
        #region PROGRAMA
        ResponseModel<int> ProgramaAdd(RequestPrograma Programa_);
        ResponseModel<bool> ProgramaUp(RequestPrograma Programa_);
        ResponseModel<List<ResponsePrograma>> ProgramaGet(RequestPrograma Programa_);
        ResponseModel<bool> ProgramaDelete(RequestPrograma Programa_);
        #endregion
        #region SIEMBRAOP
        ResponseModel<int> SiembraOPAdd(RequestSiembraOP SiembraOP_);
        ResponseModel<bool> SiembraOPUp(RequestSiembraOP SiembraOP_);
        ResponseModel<List<ResponseSiembraOP>> SiembraOPGet(RequestSiembraOP SiembraOP_);
        ResponseModel<bool> SiembraOPDelete(RequestSiembraOP SiembraOP_);
        #endregion
        #region INJERTOOP
        ResponseModel<int> InjertoOPAdd(RequestInjertoOP InjertoOP_);
        ResponseModel<bool> InjertoOPUp(RequestInjertoOP InjertoOP_);
        ResponseModel<List<ResponseInjertoOP>> InjertoOPGet(RequestInjertoOP InjertoOP_);
        ResponseModel<bool> InjertoOPDelete(RequestInjertoOP InjertoOP_);
        #endregion
        #region ENTREGAOP
        ResponseModel<int> EntregaOPAdd(RequestEntregaOP EntregaOP_);
        ResponseModel<bool> EntregaOPUp(RequestEntregaOP EntregaOP_);
        ResponseModel<List<ResponseEntregaOP>> EntregaOPGet(RequestEntregaOP EntregaOP_);
        ResponseModel<bool> EntregaOPDelete(RequestEntregaOP EntregaOP_);
        #endregion
        #region ENTREGADETALLEOP
        /// <summary>
        /// This region declares Add, Get and Delete, with the same return types as its neighbours.
        /// </summary>
        ResponseModel<int> EntregaDetalleOPAdd(RequestEntregaDetalleOP EntregaDetalleOP_);
        ResponseModel<List<ResponseEntregaDetalleOP>> EntregaDetalleOPGet(RequestEntregaDetalleOP EntregaDetalleOP_);
        ResponseModel<bool> EntregaDetalleOPDelete(RequestEntregaDetalleOP EntregaDetalleOP_);
        #endregion
        #region FOTOOP
        ResponseModel<int> FotoOPAdd(RequestFotoOP FotoOP_);
        ResponseModel<bool> FotoOPUp(RequestFotoOP FotoOP_);
        ResponseModel<List<ResponseFotoOP>> FotoOPGet(RequestFotoOP FotoOP_);
        ResponseModel<bool> FotoOPDelete(RequestFotoOP FotoOP_);
        #endregion
        #region PLAGAOP
        ResponseModel<int> PlagaOPAdd(RequestPlagaOP PlagaOP_);
        ResponseModel<bool> PlagaOPUp(RequestPlagaOP PlagaOP_);
        ResponseModel<List<ResponsePlagaOP>> PlagaOPGet(RequestPlagaOP PlagaOP_);
        ResponseModel<bool> PlagaOPDelete(RequestPlagaOP PlagaOP_);
        #endregion
        #region MERMAOP
        ResponseModel<int> MermaOPAdd(RequestMermaOP MermaOP_);
        ResponseModel<bool> MermaOPUp(RequestMermaOP MermaOP_);
        ResponseModel<List<ResponseMermaOP>> MermaOPGet(RequestMermaOP MermaOP_);
        ResponseModel<bool> MermaOPDelete(RequestMermaOP MermaOP_);
        #endregion

        #region EMBARQUE
        /// <summary>
        /// GETChoferes names its parameter m, which is the name callers must use for a named
        /// argument through the interface.
        /// </summary>
        ResponseModel<List<Acar_ChoferesGetResponse>> GETChoferes(Acar_ChoferesGetRequest m);
        /// <summary>
        /// The tablero, manifiesto and XML members all take EmbarqueManifiestoRequest, while adding
        /// and updating a manifiesto takes Embarque_ManifiestoModel.
        /// </summary>
        ResponseModel<List<EmbarqueTableroModel>> GETEmbarqueTablero(EmbarqueManifiestoRequest reqobj);
        //PALLET
        ResponseModel<List<PalletModel>> GETPallet(PalletModel pallet);
        /// <summary>
        /// The parameter is named pallet here, as in most embarque members, even when its type is a
        /// manifiesto request. Callers using named arguments through this interface must write
        /// pallet.
        /// </summary>
        ResponseModel<List<Embarque_ManifiestoModel>> GETEmbarqueManifiesto(EmbarqueManifiestoRequest pallet);
        /// <summary>
        /// Method EmbarqueManifiestoXML que carga el XML del ACAR
        /// </summary>
        /// <param name="pallet">Represents the pallet.</param>
        /// <returns>A ResponseModel.</returns>
        ResponseModel<string> EmbarqueManifiestoXML(EmbarqueManifiestoRequest pallet);
        /// <summary>
        /// The estatus update returns the same EmbarqueManifiestoUpEstatusRequest type it receives,
        /// not a response class.
        /// </summary>
        ResponseModel<EmbarqueManifiestoUpEstatusRequest> EmbarqueManifiestoUpEstatus(EmbarqueManifiestoUpEstatusRequest pallet);
        /// <summary>
        /// The pallet writes all take PalletModel and report only a bool.
        /// </summary>
        ResponseModel<bool> AddPallet(PalletModel pallet);
        ResponseModel<bool> Embarque_ManifiestoAdd(Embarque_ManifiestoModel pallet);
        ResponseModel<bool> PalletUP(PalletModel pallet);
        ResponseModel<bool> PalletRemove(PalletModel pallet);
        /// <summary>
        /// The remision update takes its own Embarque_ManifiestoRemisisonModel, whose name must be
        /// spelled exactly as declared.
        /// </summary>
        ResponseModel<bool> Embarque_ManifiestoUpRemision(Embarque_ManifiestoRemisisonModel pallet);
        ResponseModel<bool> Embarque_ManifiestoUP(Embarque_ManifiestoModel pallet);
        //ENVASE INICIO
        ResponseModel<List<EnvaseModel>> EnvaseGet(EnvaseModel cuadro);
        /// <summary>
        /// Every envase write returns the EnvaseModel wrapped in ResponseModel, including Remove.
        /// The getter names its parameter cuadro.
        /// </summary>
        ResponseModel<EnvaseModel> EnvaseRemove(EnvaseModel envase);
        ResponseModel<EnvaseModel> EnvaseUP(EnvaseModel envase);
        ResponseModel<EnvaseModel> EnvaseAdd(EnvaseModel envase);
        //ENVASE FIN
        //ETIQUETA INICIO
        ResponseModel<List<EtiquetaModel>> EtiquetaGet(EtiquetaModel cuadro);
        /// <summary>
        /// The etiqueta writes follow the envase shape, returning EtiquetaModel from Add, UP and
        /// Remove.
        /// </summary>
        ResponseModel<EtiquetaModel> EtiquetaAdd(EtiquetaModel etiqueta);
        ResponseModel<EtiquetaModel> EtiquetaUP(EtiquetaModel etiqueta);
        ResponseModel<EtiquetaModel> EtiquetaRemove(EtiquetaModel etiqueta);
        //ETIQUETA FIN
        ResponseModel<List<EtiquetasporTarimaModel>> EtiquetasporTarimaGet(EtiquetasporTarimaModel cuadro);
        //FORMATOIMPRESION INICIO
        ResponseModel<List<FormatoImpresionModel>> FormatoImpresionGet(FormatoImpresionModel cuadro);
        //FORMATOIMPRESION FIN
        //TAMAÑO INICIO
        ResponseModel<List<TamañoModel>> TamañoGet(TamañoModel cuadro);
        /// <summary>
        /// Tamaño contains a non-ASCII letter, which C# allows in identifiers. The source file must
        /// be saved in an encoding that keeps the character, and callers must use the same
        /// character, or the names will not match.
        /// </summary>
        ResponseModel<TamañoModel> TamañoAdd(TamañoModel tamaño);
        ResponseModel<TamañoModel> TamañoUP(TamañoModel tamaño);
        ResponseModel<TamañoModel> TamañoRemove(TamañoModel tamaño);
        //TAMAÑO FIN
        //TIPOTARIMA INICIO
        ResponseModel<List<TipoTarimaModel>> TipotarimaGet(TipoTarimaModel cuadro);
        /// <summary>
        /// The members are spelled Tipotarima with a lower-case t, while the class is
        /// TipoTarimaModel. Both spellings must be kept, because C# is case-sensitive.
        /// </summary>
        ResponseModel<TipoTarimaModel> TipotarimaAdd(TipoTarimaModel tipotarima);
        ResponseModel<TipoTarimaModel> TipotarimaUP(TipoTarimaModel tipotarima);
        ResponseModel<TipoTarimaModel> TipotarimaRemove(TipoTarimaModel tipotarima);
        #endregion EMBARQUE
        #region RECORRIDO
        /// <summary>
        /// Obtiene una lista de Charolas
        /// </summary>
        /// <param name="charolas_">Model de Request a consultar.</param>
        /// <returns>Retorna un ResponseModel de List de CharolasModel.</returns>
        ResponseModel<List<CharolasModel>> CharolasGet(CharolasModel charolas_);
        /// <summary>
        /// Actualiza un campo de charola (la cantidad, o los cultivos o variedades)
        /// </summary>
        /// <param name="charolas_">Model de Request a consultar.</param>
        /// <returns>Retorna un ResponseModel de bool.</returns>
        ResponseModel<bool> CharolasUp(CharolasModel charolas_);
        #endregion RECORRIDO
        #region ReporteOrdenesProduccion
        /// <summary>
        /// Obtiene una lista de todas las Ordenes de Producción
        /// </summary>
        /// <param name="ordenProduccion_">Model de Request a consultar.</param>
        /// <returns>Retorna un ResponseModel de List de ResponseOrdenProduccion.</returns>
        ResponseModel<List<ResponseOrdenProduccion>> Ordenes_OrdenProduccionGet(RequestOrdenProduccion ordenProduccion_);
        #endregion ReporteOrdenesProduccion

        #region Clientes
        /// <summary>
        /// Obtiene una lista de todos los Clientes de las Ordenes de Producción
        /// </summary>
        /// <param name="ordenProduccion_">Model de Request a consultar.</param>
        /// <returns>Retorna un ResponseModel de List de ResponseClientes.</returns>
        ResponseModel<List<ResponseClientes>> Clientes_OrdenProduccionGet(RequestOrdenProduccion ordenProduccion_);
        #endregion Clientes
        #region Cultivos
        /// <summary>
        /// Obtiene una lista de todos los Cultivos de las Ordenes de Producción
        /// </summary>
        /// <param name="ordenProduccion_">Model de Request a consultar.</param>
        /// <returns>Retorna un ResponseModel de List de CultivoModel.</returns>
        ResponseModel<List<CultivoModel>> Cultivo_OrdenProduccionGet(RequestOrdenProduccion ordenProduccion_);
        #endregion Cultivos
        #region Variedades
        /// <summary>
        /// Obtiene una lista de todos las Variedades de las Ordenes de Producción
        /// </summary>
        /// <param name="ordenProduccion_">Model de Request a consultar.</param>
        /// <returns>Retorna un ResponseModel de List de ResponseOrdenProduccionDetalle.</returns>
        ResponseModel<List<ResponseOrdenProduccionDetalle>> Variedad_OrdenProduccionGet(RequestOrdenProduccion ordenProduccion_);
        #endregion Variedades
        #region MapaSiembra
        /// <summary>
        /// Obtiene una lista de todos las palbs del MapaSiembra de las Ordenes de Producción
        /// </summary>
        /// <param name="ordenProduccion_">Model de Request a consultar.</param>
        /// <returns>Retorna un ResponseModel de List de NaveModel.</returns>
        ResponseModel<List<NaveModel>> MapaSiembraGet(RequestOrdenProduccion ordenProduccion_);
        #endregion MapaSiembra
        #region CULTIVOTEMPORADAPERMISO

        /// <summary>
        /// The members in this region start with a lower-case c. Add and Up return the
        /// CultivoTemporadaPermisoModel, while Remove returns only a bool.
        /// </summary>
        ResponseModel<List<CultivoTemporadaPermisoModel>> cultivoTemporadaPermisoGet(CultivoTemporadaPermisoModel reqcultivoTemporadaPermiso);
        ResponseModel<CultivoTemporadaPermisoModel> cultivoTemporadaPermisoAdd(CultivoTemporadaPermisoModel reqcultivoTemporadaPermiso);
        ResponseModel<CultivoTemporadaPermisoModel> cultivoTemporadaPermisoUp(CultivoTemporadaPermisoModel reqcultivoTemporadaPermiso);
        ResponseModel<bool> cultivoTemporadaPermisoRemove(CultivoTemporadaPermisoModel reqcultivoTemporadaPermiso);
        #endregion
        #region COTIZACIONES
        /// <summary>
        /// Obtiene una lista de todos las Cotizaciones de las Ordenes de Producción
        /// </summary>
        /// <param name="cotizacion">Model de Request a consultar.</param>
        /// <returns>Retorna un ResponseModel de List de ResponseCotizacion.</returns>
        ResponseModel<List<ResponseCotizacion>> CotizacionesGet(RequestCotizacion cotizacion);
        #endregion
        #region ACTIVIDAD TIPO
        /// <summary>
        /// The only member in this region: it takes RequestActividadTipo and returns a list of
        /// ResponseActividadTipo.
        /// </summary>
        ResponseModel<List<ResponseActividadTipo>> ActividadTipoGet(RequestActividadTipo actividadTipo);
        #endregion
    }
}
