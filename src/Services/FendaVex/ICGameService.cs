/*
 * Declares the service contract for the FendaVex module as a flat set of operations sorted into
 * #region blocks. Nearly every member returns its result inside a ResponseModel<T> wrapper. Most
 * groups share one shape: a Get that takes a request model and returns a list, Add and Up that
 * take and return one model, and a Remove that returns ResponseModel<bool>. Later groups often
 * take bare int keys or return untyped JArray data instead. The interface holds no state, and
 * nothing in these signatures enforces an order of calls between members.
 */
using DalleTo.SIGAPI.Models.FendaVex;
using DalleTo.SIGAPI.Models;
using System.Collections.Generic;
using DalleTo.SIGAPI.Helpers;
using DalleTo.SIGAPI.Models.Sistema;
using DalleTo.SIGAPI.Data.FendaVex;
using FletesMovimientoResponse = DalleTo.SIGAPI.Models.FendaVex.FletesMovimientoResponse;
using FletesMovimientoGetRequest = DalleTo.SIGAPI.Models.FendaVex.FletesMovimientoGetRequest;
using Newtonsoft.Json.Linq;

namespace DalleTo.SIGAPI.Services.FendaVex
{
    /// <summary>
    /// Every implementing class must supply all of these members, so adding, renaming or retyping a
    /// signature here breaks each implementer until it is updated to match. In most groups, Add and
    /// Up take and return the same model type, but Remove varies: some groups take the GetRequest
    /// type and some take the response type. Check the exact parameter type before assuming one
    /// group behaves like its neighbour.
    /// </summary>
    public interface ICGameService
    {
        /// <summary>
        /// Takes the UserData type itself rather than a dedicated request model, unlike the
        /// catalogue members that follow.
        /// </summary>
        ResponseModel<List<TemporadasGETResponse>> TemporadasGET(UserData request);

        #region CATALOGOS
        /// <summary>
        /// The first four catalogue members are read-only here: each has a Get only, with no Add,
        /// Up or Remove declared.
        /// </summary>
        ResponseModel<List<HuertaGetResponse>> HuertaGet(HuertaGetRequest request);
        ResponseModel<List<ProductosGetResponse>> ProductosGet(ProductosGetRequest request);
        ResponseModel<List<TipoMaduracionGetResponse>> TipoMaduracionGet(TipoMaduracionGetRequest request);
        ResponseModel<List<EmpaqueGetResponse>> EmpaqueGet(EmpaqueGetRequest request);
        /// <summary>
        /// TipodeCorte is the first group with full Get, Add, Up and Remove. Its Remove takes the
        /// GetRequest type, while the Origen, NumeroRegistro and NombreRegistro groups below take
        /// the response type for Remove.
        /// </summary>
        ResponseModel<List<TipodeCorteResponse>> TipodeCorteGet(TipodeCorteGetRequest tipodeCorte);
        ResponseModel<TipodeCorteResponse> TipodeCorteAdd(TipodeCorteResponse tipodeCorte);
        ResponseModel<TipodeCorteResponse> TipodeCorteUp(TipodeCorteResponse tipodeCorte);
        ResponseModel<bool> TipodeCorteRemove(TipodeCorteGetRequest tipodeCorte);
        ResponseModel<List<OrigenResponse>> OrigenGet(OrigenGetRequest origen);
        ResponseModel<OrigenResponse> OrigenAdd(OrigenResponse origen);
        ResponseModel<OrigenResponse> OrigenUp(OrigenResponse origen);
        /// <summary>
        /// Remove here receives the full OrigenResponse, so callers pass the same model they would
        /// pass to Up rather than a lighter request.
        /// </summary>
        ResponseModel<bool> OrigenRemove(OrigenResponse origen);
        ResponseModel<List<NumeroRegistroResponse>> NumeroRegistroGet(NumeroRegistroGetRequest numeroRegistro);
        ResponseModel<NumeroRegistroResponse> NumeroRegistroAdd(NumeroRegistroResponse numeroRegistro);
        ResponseModel<NumeroRegistroResponse> NumeroRegistroUp(NumeroRegistroResponse numeroRegistro);
        ResponseModel<bool> NumeroRegistroRemove(NumeroRegistroResponse numeroRegistro);
        ResponseModel<List<NombreRegistroResponse>> NombreRegistroGet(NombreRegistroGetRequest nombreRegistro);
        ResponseModel<NombreRegistroResponse> NombreRegistroAdd(NombreRegistroResponse nombreRegistro);
        ResponseModel<NombreRegistroResponse> NombreRegistroUp(NombreRegistroResponse nombreRegistro);
        ResponseModel<bool> NombreRegistroRemove(NombreRegistroResponse nombreRegistro);
        #endregion

        #region ORDEN DE CORTE
        /// <summary>
        /// These three members accept an OrdendeCorteGetResponse as input and reduce it to a single
        /// int. Their signatures are identical, so only the method name tells a caller which value
        /// comes back.
        /// </summary>
        ResponseModel<int> OrdendeCorteGETnoOrden(OrdendeCorteGetResponse request);
        ResponseModel<int> OrdendeCorteGETnoFlete(OrdendeCorteGetResponse request);
        ResponseModel<int> OrdendeCorteGETnoHFlete(OrdendeCorteGetResponse request);
        ResponseModel<List<OrdendeCorteIngresosGetResponse>> OrdendeCorteIngresosGet(OrdendeCorteGetRequest request);
        ResponseModel<List<OrdendeCorteGetResponse>> OrdendeCorteGet(OrdendeCorteGetRequest request);
        ResponseModel<List<OrdendeCorteGetResponse>> OrdendeCorteRepGet(OrdendeCorteGetRequest request);
        /// <summary>
        /// OrdendeCorteUp and OrdendeCortedetallesUp have identical parameter and return types.
        /// Swapping one for the other compiles without error, so pick by name with care.
        /// </summary>
        ResponseModel<OrdendeCorteGetResponse> OrdendeCorteUp(OrdendeCorteGetResponse request);
        ResponseModel<OrdendeCorteGetResponse> OrdendeCortedetallesUp(OrdendeCorteGetResponse request);
        /// <summary>
        /// Unlike most Up members, this one and the two after it return their own request type
        /// wrapped in ResponseModel, not a separate response model.
        /// </summary>
        ResponseModel<OrdendeLogisticaRequest> OrdendeCorteUpLogistica(OrdendeLogisticaRequest request);
        ResponseModel<OrdendeProcesoRequest> OrdendeCorteUpProceso(OrdendeProcesoRequest request);
        ResponseModel<OrdendeProcesoBRequest> OrdendeCorteUpProcesoB(OrdendeProcesoBRequest request);
        /// <summary>
        /// All three members take OrdendeProcesoDesverdizadoRequest and return only a bool, so the
        /// caller must fill whatever fields each operation reads from the same model type.
        /// </summary>
        ResponseModel<bool> OrdendeCorteUpProcesoDesverdizadoAdd(OrdendeProcesoDesverdizadoRequest request);
        ResponseModel<bool> OrdendeCorteUpProcesoDesverdizadoUpdate(OrdendeProcesoDesverdizadoRequest request);
        ResponseModel<bool> OrdendeCorteUpProcesoDesverdizadoSalida(OrdendeProcesoDesverdizadoRequest request);
        /// <summary>
        /// Takes the company key as a bare int rather than inside a request model.
        /// </summary>
        ResponseModel<List<OCProcesoProdFiltrosGetResponse>> OCProcesoProdFiltrosGet(int cveEmpresa);
        ResponseModel<bool> OrdendeCorteProcesodesecho(OrdendeCorteProcesodesechoRequest request);
        /// <summary>
        /// This Add sits at the end of its region but uses the same OrdendeCorteGetResponse type as
        /// OrdendeCorteUp above.
        /// </summary>
        ResponseModel<OrdendeCorteGetResponse> OrdendeCorteAdd(OrdendeCorteGetResponse request);
        #endregion

        #region TALLA, CALIDAD, ETIQUETA, TIPO, MALLA
        /// <summary>
        /// Each of the five groups in this region (Talla, Calidad, Etiqueta, Tipo, Malla) declares
        /// the same five members: Get, a TDestinoGet that takes the same request but returns
        /// List&lt;TablaDestinoModel&gt;, Add, Up, and a Remove that takes the GetRequest type.
        /// </summary>
        ResponseModel<List<TallaResponse>> TallaGet(TallaGetRequest talla);
        /// <summary>
        /// Returns the shared TablaDestinoModel rather than TallaResponse, the same element type
        /// used by all four other TDestinoGet members.
        /// </summary>
        ResponseModel<List<TablaDestinoModel>> TallaTDestinoGet(TallaGetRequest talla);
        ResponseModel<TallaResponse> TallaAdd(TallaResponse talla);
        ResponseModel<TallaResponse> TallaUp(TallaResponse talla);
        ResponseModel<bool> TallaRemove(TallaGetRequest talla);
        ResponseModel<List<CalidadResponse>> CalidadGet(CalidadGetRequest calidad);
        ResponseModel<List<TablaDestinoModel>> CalidadTDestinoGet(CalidadGetRequest calidad);
        ResponseModel<CalidadResponse> CalidadAdd(CalidadResponse calidad);
        ResponseModel<CalidadResponse> CalidadUp(CalidadResponse calidad);
        ResponseModel<bool> CalidadRemove(CalidadGetRequest calidad);
        ResponseModel<List<EtiquetaResponse>> EtiquetaGet(EtiquetaGetRequest etiqueta);
        ResponseModel<List<TablaDestinoModel>> EtiquetaTDestinoGet(EtiquetaGetRequest etiqueta);
        ResponseModel<EtiquetaResponse> EtiquetaAdd(EtiquetaResponse etiqueta);
        ResponseModel<EtiquetaResponse> EtiquetaUp(EtiquetaResponse etiqueta);
        ResponseModel<bool> EtiquetaRemove(EtiquetaGetRequest etiqueta);
        ResponseModel<List<TipoResponse>> TipoGet(TipoGetRequest tipo);
        ResponseModel<List<TablaDestinoModel>> TipoTDestinoGet(TipoGetRequest tipo);
        ResponseModel<TipoResponse> TipoAdd(TipoResponse tipo);
        ResponseModel<TipoResponse> TipoUp(TipoResponse tipo);
        ResponseModel<bool> TipoRemove(TipoGetRequest tipo);
        ResponseModel<List<MallaResponse>> MallaGet(MallaGetRequest malla);
        /// <summary>
        /// The parameter is named Malla with a capital letter, unlike its siblings. Only callers
        /// that use named arguments must match that exact spelling.
        /// </summary>
        ResponseModel<List<TablaDestinoModel>> MallaTDestinoGet(MallaGetRequest Malla);
        ResponseModel<MallaResponse> MallaAdd(MallaResponse malla);
        ResponseModel<MallaResponse> MallaUp(MallaResponse malla);
        ResponseModel<bool> MallaRemove(MallaGetRequest malla);
        #endregion

        #region ORDEN DE CORTE DETALLES
        /// <summary>
        /// OrdendeCortePrimeraysegundaApuntadoraGet and OrdendeCortePrimeraysegundaGet have
        /// identical request and response types, so only the name separates the two queries.
        /// </summary>
        ResponseModel<List<OrdendeCortePrimeraysegundaResponse>> OrdendeCortePrimeraysegundaApuntadoraGet(OrdendeCortePrimeraysegundaGetRequest ordendeCortePrimeraysegunda);
        ResponseModel<List<OrdendeCortePrimeraysegundaResponse>> OrdendeCortePrimeraysegundaGet(OrdendeCortePrimeraysegundaGetRequest ordendeCortePrimeraysegunda);
        ResponseModel<OrdendeCortePrimeraysegundaResponse> OrdendeCortePrimeraysegundaAdd(OrdendeCortePrimeraysegundaResponse ordendeCortePrimeraysegunda);
        ResponseModel<OrdendeCortePrimeraysegundaResponse> OrdendeCortePrimeraysegundaUp(OrdendeCortePrimeraysegundaResponse ordendeCortePrimeraysegunda);
        ResponseModel<bool> OrdendeCortePrimeraysegundaRemove(OrdendeCortePrimeraysegundaGetRequest ordendeCortePrimeraysegunda);
        /// <summary>
        /// The parameter name here matches its type name, OrdendeCorteJugo. Named-argument callers
        /// must write it that way.
        /// </summary>
        ResponseModel<List<OrdendeCorteJugoResponse>> OrdendeCorteJugoGet(OrdendeCorteJugoGetRequest OrdendeCorteJugo);
        ResponseModel<OrdendeCorteJugoResponse> OrdendeCorteJugoAdd(OrdendeCorteJugoResponse OrdendeCorteJugo);
        ResponseModel<OrdendeCorteJugoResponse> OrdendeCorteJugoUp(OrdendeCorteJugoResponse OrdendeCorteJugo);
        ResponseModel<bool> OrdendeCorteJugoRemove(OrdendeCorteJugoGetRequest OrdendeCorteJugo);
        ResponseModel<List<OrdendeCorteEtiquetaResponse>> OrdendeCorteEtiquetaGet(OrdendeCorteEtiquetaGetRequest ordendeCorteEtiqueta);
        ResponseModel<OrdendeCorteEtiquetaResponse> OrdendeCorteEtiquetaAdd(OrdendeCorteEtiquetaResponse ordendeCorteEtiqueta);
        ResponseModel<OrdendeCorteEtiquetaResponse> OrdendeCorteEtiquetaUp(OrdendeCorteEtiquetaResponse ordendeCorteEtiqueta);
        ResponseModel<bool> OrdendeCorteEtiquetaRemove(OrdendeCorteEtiquetaGetRequest ordendeCorteEtiqueta);
        /// <summary>
        /// The EtiquetaMod group repeats the Get/Add/Up/Remove shape of the Etiqueta group above,
        /// with its own request and response types.
        /// </summary>
        ResponseModel<List<OrdendeCorteEtiquetaModResponse>> OrdendeCorteEtiquetaModGet(OrdendeCorteEtiquetaModGetRequest ordendeCorteEtiquetaMod);
        ResponseModel<OrdendeCorteEtiquetaModResponse> OrdendeCorteEtiquetaModAdd(OrdendeCorteEtiquetaModResponse ordendeCorteEtiquetaMod);
        ResponseModel<OrdendeCorteEtiquetaModResponse> OrdendeCorteEtiquetaModUp(OrdendeCorteEtiquetaModResponse ordendeCorteEtiquetaMod);
        ResponseModel<bool> OrdendeCorteEtiquetaModRemove(OrdendeCorteEtiquetaModGetRequest ordendeCorteEtiquetaMod);
        ResponseModel<List<OrdendeCorteNotasResponse>> OrdendeCorteNotasGet(OrdendeCorteNotasGetRequest ordendeCorteNotas);
        ResponseModel<OrdendeCorteNotasResponse> OrdendeCorteNotasAdd(OrdendeCorteNotasResponse ordendeCorteNotas);
        ResponseModel<OrdendeCorteNotasResponse> OrdendeCorteNotasUp(OrdendeCorteNotasResponse ordendeCorteNotas);
        ResponseModel<bool> OrdendeCorteNotasRemove(OrdendeCorteNotasGetRequest ordendeCorteNotas);
        #endregion

        /// <summary>
        /// Takes two long keys directly instead of a request model. Callers holding int keys can
        /// pass them as-is, since int converts to long implicitly.
        /// </summary>
        ResponseModel<ResponseSincronizaCatalogosFendaVex> GetSincronizaCatalogosFendaVex(long cveUsuario, long cveEmpresa);

        #region COMPANIA, FLETES, TRANSPORTE, REMOLQUE
        /// <summary>
        /// Each of the four groups in this region uses its GetRequest type for both Get and Remove,
        /// and its response type for Add and Up.
        /// </summary>
        ResponseModel<List<CompaniaResponse>> CompaniaGet(CompaniaGetRequest compania);
        ResponseModel<CompaniaResponse> CompaniaAdd(CompaniaResponse compania);
        ResponseModel<CompaniaResponse> CompaniaUp(CompaniaResponse compania);
        ResponseModel<bool> CompaniaRemove(CompaniaGetRequest compania);
        ResponseModel<List<TipodeFleteResponse>> TipodeFleteGet(TipodeFleteGetRequest tipodeFlete);
        ResponseModel<TipodeFleteResponse> TipodeFleteAdd(TipodeFleteResponse tipodeFlete);
        ResponseModel<TipodeFleteResponse> TipodeFleteUp(TipodeFleteResponse tipodeFlete);
        ResponseModel<bool> TipodeFleteRemove(TipodeFleteGetRequest tipodeFlete);
        ResponseModel<List<TransporteResponse>> TransporteGet(TransporteGetRequest transporte);
        ResponseModel<TransporteResponse> TransporteAdd(TransporteResponse transporte);
        ResponseModel<TransporteResponse> TransporteUp(TransporteResponse transporte);
        ResponseModel<bool> TransporteRemove(TransporteGetRequest transporte);
        ResponseModel<List<RemolqueResponse>> RemolqueGet(RemolqueGetRequest remolque);
        ResponseModel<RemolqueResponse> RemolqueAdd(RemolqueResponse remolque);
        ResponseModel<RemolqueResponse> RemolqueUp(RemolqueResponse remolque);
        ResponseModel<bool> RemolqueRemove(RemolqueGetRequest remolque);
        #endregion

        #region ORDENES DE CORTE EMPAQUE EMPAQUE
        ResponseModel<List<OrdenesdeCorteEmpaqueEmpaqueResponse>> OrdenesdeCorteEmpaqueEmpaqueGet(OrdenesdeCorteEmpaqueEmpaqueGetRequest ordenesdeCorteEmpaqueEmpaque);
        /// <summary>
        /// Takes a single int key and returns MFoliosTraspasoGenerados items, not the region's
        /// OrdenesdeCorteEmpaqueEmpaqueResponse type.
        /// </summary>
        ResponseModel<List<MFoliosTraspasoGenerados>> OrdenesdeCorteEmpaqueEmpaqueTraspasosGet(int cveEmpaqueEmpaque);
        ResponseModel<OrdenesdeCorteEmpaqueEmpaqueResponse> OrdenesdeCorteEmpaqueEmpaqueAdd(OrdenesdeCorteEmpaqueEmpaqueResponse ordenesdeCorteEmpaqueEmpaque);
        ResponseModel<OrdenesdeCorteEmpaqueEmpaqueResponse> OrdenesdeCorteEmpaqueEmpaqueUp(OrdenesdeCorteEmpaqueEmpaqueResponse ordenesdeCorteEmpaqueEmpaque);
        ResponseModel<bool> OrdenesdeCorteEmpaqueEmpaqueRemove(OrdenesdeCorteEmpaqueEmpaqueGetRequest ordenesdeCorteEmpaqueEmpaque);
        #endregion

        #region TAXI
        ResponseModel<List<TaxiResponse>> TaxiGet(TaxiGetRequest taxi);
        ResponseModel<TaxiResponse> TaxiAdd(TaxiResponse taxi);
        ResponseModel<TaxiResponse> TaxiUp(TaxiResponse taxi);
        ResponseModel<bool> TaxiRemove(TaxiGetRequest taxi);
        #endregion

        #region ORDEN DE CORTE DETALLE Y PERSONAL
        /// <summary>
        /// The Detalle group below is followed by two personnel groups, DPersonal and Personal,
        /// that share exactly the same request and response types. Only the method names tell them
        /// apart.
        /// </summary>
        ResponseModel<List<OrdendeCorteDetalleResponse>> OrdendeCorteDetalleGet(OrdendeCorteDetalleGetRequest ordendeCorteDetalle);
        ResponseModel<OrdendeCorteDetalleResponse> OrdendeCorteDetalleAdd(OrdendeCorteDetalleResponse ordendeCorteDetalle);
        ResponseModel<OrdendeCorteDetalleResponse> OrdendeCorteDetalleUp(OrdendeCorteDetalleResponse ordendeCorteDetalle);
        ResponseModel<bool> OrdendeCorteDetalleRemove(OrdendeCorteDetalleGetRequest ordendeCorteDetalle);
        ResponseModel<List<OrdendeCorteDPersonalResponse>> OrdendeCorteDPersonalGet(OrdendeCorteDPersonalGetRequest ordendeCorteDPersonal);
        ResponseModel<OrdendeCorteDPersonalResponse> OrdendeCorteDPersonalAdd(OrdendeCorteDPersonalResponse ordendeCorteDPersonal);
        ResponseModel<OrdendeCorteDPersonalResponse> OrdendeCorteDPersonalUp(OrdendeCorteDPersonalResponse ordendeCorteDPersonal);
        ResponseModel<bool> OrdendeCorteDPersonalRemove(OrdendeCorteDPersonalGetRequest ordendeCorteDPersonal);
        /// <summary>
        /// Uses the OrdendeCorteDPersonal types, so a value built for OrdendeCorteDPersonalAdd is
        /// also accepted here.
        /// </summary>
        ResponseModel<List<OrdendeCorteDPersonalResponse>> OrdendeCortePersonalGet(OrdendeCorteDPersonalGetRequest ordendeCortePersonal);
        ResponseModel<OrdendeCorteDPersonalResponse> OrdendeCortePersonalAdd(OrdendeCorteDPersonalResponse ordendeCortePersonal);
        ResponseModel<OrdendeCorteDPersonalResponse> OrdendeCortePersonalUp(OrdendeCorteDPersonalResponse ordendeCortePersonal);
        ResponseModel<bool> OrdendeCortePersonalRemove(OrdendeCorteDPersonalGetRequest ordendeCortePersonal);
        /// <summary>
        /// Uses OrdendeCorteGetResponse for both input and output, matching OrdendeCorteUp, despite
        /// sitting in the personnel region.
        /// </summary>
        ResponseModel<OrdendeCorteGetResponse> OrdendeCortepesomatprimUp(OrdendeCorteGetResponse request);
        #endregion

        #region TIPO DESCUENTO
        /// <summary>
        /// This group follows the common shape: GetRequest for Get and Remove, response type for
        /// Add and Up.
        /// </summary>
        ResponseModel<List<TipoDescuentoResponse>> TipoDescuentoGet(TipoDescuentoGetRequest tipoDescuento);
        ResponseModel<TipoDescuentoResponse> TipoDescuentoAdd(TipoDescuentoResponse tipoDescuento);
        ResponseModel<TipoDescuentoResponse> TipoDescuentoUp(TipoDescuentoResponse tipoDescuento);
        ResponseModel<bool> TipoDescuentoRemove(TipoDescuentoGetRequest tipoDescuento);
        #endregion

        #region IMPORTES LOGISTICA
        /// <summary>
        /// ImportesLogisticaGet and ImportesLogisticaImportesGet share identical request and
        /// response types.
        /// </summary>
        ResponseModel<List<ImportesLogisticaResponse>> ImportesLogisticaGet(ImportesLogisticaGetRequest importesLogistica);
        ResponseModel<List<ImportesLogisticaResponse>> ImportesLogisticaImportesGet(ImportesLogisticaGetRequest importesLogistica);
        ResponseModel<ImportesLogisticaResponse> ImportesLogisticaAdd(ImportesLogisticaResponse importesLogistica);
        ResponseModel<ImportesLogisticaResponse> ImportesLogisticaUp(ImportesLogisticaResponse importesLogistica);
        ResponseModel<bool> ImportesLogisticaRemove(ImportesLogisticaGetRequest importesLogistica);
        /// <summary>
        /// Takes the EE request type but returns the non-EE ImportesLogisticaResponse list. Its
        /// result is not interchangeable with ImportesLogisticaEEGet on the next line.
        /// </summary>
        ResponseModel<List<ImportesLogisticaResponse>> ImportesLogisticaEEImportesGet(ImportesLogisticaEEGetRequest importesLogistica);
        ResponseModel<List<ImportesLogisticaEEResponse>> ImportesLogisticaEEGet(ImportesLogisticaEEGetRequest importesLogisticaEE);
        ResponseModel<ImportesLogisticaEEResponse> ImportesLogisticaEEAdd(ImportesLogisticaEEResponse importesLogisticaEE);
        ResponseModel<ImportesLogisticaEEResponse> ImportesLogisticaEEUp(ImportesLogisticaEEResponse importesLogisticaEE);
        ResponseModel<bool> ImportesLogisticaEERemove(ImportesLogisticaEEGetRequest importesLogisticaEE);
        #endregion

        #region MAILS
        /// <summary>
        /// MailsComboGet and MailsGet share identical signatures.
        /// </summary>
        ResponseModel<List<MailsResponse>> MailsComboGet(MailsGetRequest mails);
        ResponseModel<List<MailsResponse>> MailsGet(MailsGetRequest mails);
        ResponseModel<MailsResponse> MailsAdd(MailsResponse mails);
        ResponseModel<MailsResponse> MailsUp(MailsResponse mails);
        /// <summary>
        /// Takes and returns Mailssend, a type distinct from the MailsResponse used by MailsAdd and
        /// MailsUp.
        /// </summary>
        ResponseModel<Mailssend> MailssendUp(Mailssend mails);
        ResponseModel<bool> MailsRemove(MailsGetRequest mails);
        #endregion

        #region COSTO POR TEMPORADA
        ResponseModel<List<CostoPorTemporadaResponse>> CostoPorTemporadaGet(CostoPorTemporadaGetRequest costoPorTemporada);
        /// <summary>
        /// A single AddUp replaces the separate Add and Up members used elsewhere. There is no
        /// standalone Up for this group.
        /// </summary>
        ResponseModel<CostoPorTemporadaResponse> CostoPorTemporadaAddUp(CostoPorTemporadaResponse costoPorTemporada);
        ResponseModel<bool> CostoPorTemporadaRemove(CostoPorTemporadaGetRequest costoPorTemporada);
        #endregion

        #region NOMINA
        /// <summary>
        /// The parameter is named mails even though its type is TNominadeCorteMensualGet. The name
        /// has no effect on binding, but named-argument callers must use mails.
        /// </summary>
        ResponseModel<List<TnominadeCorteGetResponse>> TnominadeCorteGet(TNominadeCorteMensualGet mails);
        ResponseModel<List<TnominadeCorteGetResponse>> TnominadeCortePeriodoGet(TNominadeCorteMensualGet mails);
        ResponseModel<List<TnominadeCorteEmpleadosGetResponse>> TnominadeCorteEmpleadosGet(TnominadeCorteEmpleadosGetRequest tnom);
        ResponseModel<List<TnominadeCorteEmpleadosFechaGetResponse>> TnominadeCorteEmpleadosFechaGet(TnominadeCorteEmpleadosFechaGetRequest tnom);
        /// <summary>
        /// Sits in the NOMINA region but uses the same request and response types as
        /// OrdendeCorteGet and OrdendeCorteRepGet.
        /// </summary>
        ResponseModel<List<OrdendeCorteGetResponse>> OrdendeCorteInventarioGet(OrdendeCorteGetRequest request);
        /// <summary>
        /// NomnaCierreUP returns a list, unlike most Up members, and has the same signature as
        /// NomnaCierreGet on the next line.
        /// </summary>
        ResponseModel<List<NomnaCierreGetResponse>> NomnaCierreUP(NomnaCierreGetRequest request);
        ResponseModel<List<NomnaCierreGetResponse>> NomnaCierreGet(NomnaCierreGetRequest request);
        /// <summary>
        /// This member and TnominadeEmpaqueEmpleadosFechaOCGet take the same request type but
        /// return different response types.
        /// </summary>
        ResponseModel<List<TnominadeEmpaqueEmpleadosFechaGetResponse>> TnominadeEmpaqueEmpleadosFechaGet(TnominadeEmpaqueEmpleadosFechaGetRequest tnom);
        ResponseModel<List<TnominadeEmpaqueEmpleadosOCFechaGetResponse>> TnominadeEmpaqueEmpleadosFechaOCGet(TnominadeEmpaqueEmpleadosFechaGetRequest tnom);
        /// <summary>
        /// These three members all take TNominadeEmpaqueMensualGet. The first two also return the
        /// same list type.
        /// </summary>
        ResponseModel<List<TnominadeEmpaqueGetResponse>> TnominadeempaqueeGet(TNominadeEmpaqueMensualGet mails);
        ResponseModel<List<TnominadeEmpaqueGetResponse>> TnominadeEmpaquePeriodoGet(TNominadeEmpaqueMensualGet mails);
        ResponseModel<List<TnominadeEmpaquePeriodoEmpleadosGetResponse>> TnominadeEmpaquePeriodoEmpleadosGet(TNominadeEmpaqueMensualGet request);
        #endregion

        #region TIPO FRUTO, CONTENEDOR
        ResponseModel<List<TipoFrutoResponse>> TipoFrutoGet(TipoFrutoGetRequest tipoFruto);
        ResponseModel<TipoFrutoResponse> TipoFrutoAdd(TipoFrutoResponse tipoFruto);
        ResponseModel<TipoFrutoResponse> TipoFrutoUp(TipoFrutoResponse tipoFruto);
        ResponseModel<bool> TipoFrutoRemove(TipoFrutoGetRequest tipoFruto);
        ResponseModel<List<ContenedorResponse>> ContenedorGet(ContenedorGetRequest contenedor);
        ResponseModel<ContenedorResponse> ContenedorAdd(ContenedorResponse contenedor);
        ResponseModel<ContenedorResponse> ContenedorUp(ContenedorResponse contenedor);
        ResponseModel<bool> ContenedorRemove(ContenedorGetRequest contenedor);
        #endregion

        #region PRESELECCION
        /// <summary>
        /// The Preseleccion group follows the common four-member shape.
        /// </summary>
        ResponseModel<List<OrdendeCortePreseleccionResponse>> OrdendeCortePreseleccionGet(OrdendeCortePreseleccionGetRequest ordendeCortePreseleccion);
        ResponseModel<OrdendeCortePreseleccionResponse> OrdendeCortePreseleccionAdd(OrdendeCortePreseleccionResponse ordendeCortePreseleccion);
        ResponseModel<OrdendeCortePreseleccionResponse> OrdendeCortePreseleccionUp(OrdendeCortePreseleccionResponse ordendeCortePreseleccion);
        ResponseModel<bool> OrdendeCortePreseleccionRemove(OrdendeCortePreseleccionGetRequest ordendeCortePreseleccion);
        #endregion

        #region ASISTENCIA
        ResponseModel<List<AsistenciaResponse>> AsistenciaGet(AsistenciaRequest asistenciaRequest);
        /// <summary>
        /// Takes AgroEmpresaAddRequest, not an Asistencia type, and returns only a bool.
        /// </summary>
        ResponseModel<bool> AsistenciaAdd(AgroEmpresaAddRequest agroEmpresaAddRequest);
        /// <summary>
        /// Returns a single AsistenciaSemanalResponse rather than a list.
        /// </summary>
        ResponseModel<AsistenciaSemanalResponse> AsistenciaSemanalGet(AsistenciaSemanalRequest asistenciaSemanalRequest);
        #endregion

        #region FLETES
        /// <summary>
        /// This region declares only Get and Remove for OrdenesdeCorteFletes; there is no Add or
        /// Up.
        /// </summary>
        ResponseModel<List<OrdenesdeCorteFletesResponse>> OrdenesdeCorteFletesGet(OrdenesdeCorteFletesGetRequest ordenesdeCorteFletes);
        ResponseModel<bool> OrdenesdeCorteFletesRemove(OrdenesdeCorteFletesGetRequest ordenesdeCorteFletes);
        /// <summary>
        /// FletesMovimientoResponse and FletesMovimientoGetRequest resolve through the file's using
        /// aliases to the Models.FendaVex types. Without the aliases, a type of the same name in
        /// another imported namespace would make these names ambiguous.
        /// </summary>
        ResponseModel<List<FletesMovimientoResponse>> FletesMovimientoGet(FletesMovimientoGetRequest fletesMovimiento);
        /// <summary>
        /// The aliases also govern this signature and the next two, so all four FletesMovimiento
        /// members share the Models.FendaVex request and response types.
        /// </summary>
        ResponseModel<FletesMovimientoResponse> FletesMovimientoAdd(FletesMovimientoResponse fletesMovimiento);
        ResponseModel<FletesMovimientoResponse> FletesMovimientoUp(FletesMovimientoResponse fletesMovimiento);
        ResponseModel<bool> FletesMovimientoRemove(FletesMovimientoGetRequest fletesMovimiento);
        #endregion

        #region REGISTRO APUNTADORAS
        /// <summary>
        /// RegistroApuntadoraAddUpd, RegistroApuntadoraUp and RegistroApuntadoraAdd all take
        /// RegistroApuntadora and return bool, so the signatures alone do not show how they differ.
        /// </summary>
        ResponseModel<bool> RegistroApuntadoraAddUpd(RegistroApuntadora registroApuntadora);
        ResponseModel<bool> RegistroApuntadoraUp(RegistroApuntadora registroApuntadora);
        ResponseModel<bool> RegistroApuntadoraAdd(RegistroApuntadora registroApuntadora);
        ResponseModel<List<RegistroApuntadorasResponse>> RegistroApuntadorasGet(RegistroApuntadorasGetRequest registroApuntadoras);
        /// <summary>
        /// RegistroApuntadorasSet takes the GetRequest type, the same one used by
        /// RegistroApuntadorasGet and RegistroApuntadorasRemove.
        /// </summary>
        ResponseModel<bool> RegistroApuntadorasSet(RegistroApuntadorasGetRequest registroApuntadoras);
        /// <summary>
        /// Takes a dedicated list model, RegistroApuntadorasListUpModel, and reports only success
        /// as a bool.
        /// </summary>
        ResponseModel<bool> RegistroApuntadorasListUp(RegistroApuntadorasListUpModel registroApuntadoras);
        ResponseModel<bool> RegistroApuntadorasRemove(RegistroApuntadorasGetRequest registroApuntadoras);
        #endregion

        #region TIPO EMPAQUE, IMPORTES EMPACADORA
        /// <summary>
        /// The TipoEmpaque and ImportesEmpacadora groups both follow the common four-member shape.
        /// </summary>
        ResponseModel<List<TipoEmpaqueResponse>> TipoEmpaqueGet(TipoEmpaqueGetRequest tipoEmpaque);
        ResponseModel<TipoEmpaqueResponse> TipoEmpaqueAdd(TipoEmpaqueResponse tipoEmpaque);
        ResponseModel<TipoEmpaqueResponse> TipoEmpaqueUp(TipoEmpaqueResponse tipoEmpaque);
        ResponseModel<bool> TipoEmpaqueRemove(TipoEmpaqueGetRequest tipoEmpaque);
        ResponseModel<List<ImportesEmpacadoraResponse>> ImportesEmpacadoraGet(ImportesEmpacadoraGetRequest importesEmpacadora);
        ResponseModel<ImportesEmpacadoraResponse> ImportesEmpacadoraAdd(ImportesEmpacadoraResponse importesEmpacadora);
        ResponseModel<ImportesEmpacadoraResponse> ImportesEmpacadoraUp(ImportesEmpacadoraResponse importesEmpacadora);
        ResponseModel<bool> ImportesEmpacadoraRemove(ImportesEmpacadoraGetRequest importesEmpacadora);
        #endregion

        /// <summary>
        /// This member stands outside any region.
        /// </summary>
        ResponseModel<List<PersonalParaAsistenciaResponse>> PersonalParaAsistencia(PersonalParaAsistenciaRequest request);

        #region PALLETS
        /// <summary>
        /// The list-style members in this region return JArray, so the compiler checks neither
        /// field names nor field types of the rows. Callers must read them by property name and
        /// handle any missing property themselves.
        /// </summary>
        ResponseModel<JArray> TipoPalletsGet(int CveTipoPallet, int CveEmpresa);
        ResponseModel<bool> TipoPalletSave(TipoPallet Tipopallet);
        /// <summary>
        /// TipoPalletsRemove takes the same two int keys as TipoPalletsGet, while TipoPalletSave
        /// takes a whole TipoPallet.
        /// </summary>
        ResponseModel<bool> TipoPalletsRemove(int CveTipoPallet, int CveEmpresa);
        /// <summary>
        /// Parameter casing is mixed here (CveEmpresa against cveDestino). This only matters to
        /// callers using named arguments.
        /// </summary>
        ResponseModel<JArray> ProductoTerminadoPalletsGet(int CveEmpresa, int cveDestino, int cveProductor, int cveTemporada);
        ResponseModel<JArray> PalletsPYSGet(int CveOrdenCorte, int CveDestino, int CveEmpresa, int Estatus);
        ResponseModel<bool> PalletAdd(Pallet pallet);
        ResponseModel<bool> PalletUpdate(Pallet pallet);
        /// <summary>
        /// PalletGet returns a typed Pallet, unlike the JArray lists beside it, and is keyed by
        /// CveOCPYSPalle plus CveEmpresa, the same pair used by PalletRemove.
        /// </summary>
        ResponseModel<Pallet> PalletGet(int CveOCPYSPalle, int CveEmpresa);
        ResponseModel<bool> PalletRemove(int CveOCPYSPalle, int CveEmpresa);
        ResponseModel<JArray> OCBinsGet(int CveOrdenCorte, int CveDestino, int CveEmpresa);
        /// <summary>
        /// Takes the new status as a bare int, with no type-level limit on its value.
        /// </summary>
        ResponseModel<bool> OCBinEstatusUpdate(int CveOrdendeCorteJugoPallet, int Estatus, int CveEmpresa);
        #endregion

        #region MOVIMIENTOS
        /// <summary>
        /// Every member in this region returns an untyped JArray and takes only int keys. The key
        /// lists differ: OCMovimientosGet needs only the order key, while
        /// OrdenesdeCorteDesverdizadoGet needs three.
        /// </summary>
        ResponseModel<JArray> OrdenesdeCorteFletesMovimientosGet(int CveOrdendeCorte, int CveDestinoFlete);
        ResponseModel<JArray> OrdenesdeCorteDesverdizadoGet(int CveOrdendeCorte, int CveDestinoFlete, int CveFleteLogisticaOCDetalle);
        ResponseModel<JArray> OCMovimientosGet(int CveOrdendeCorte);
        ResponseModel<JArray> OrdenesdeCorteRecepcionEntradasGet(int CveOrdenCorte, int CveDestinoFlete);
        /// <summary>
        /// TEmbarquesGet is keyed by company alone.
        /// </summary>
        ResponseModel<JArray> TEmbarquesGet(int CveEmpresa);
        #endregion

        #region MATERIALES EMPAQUE, PT BINS
        ResponseModel<JArray> MaterialesEmpaqueGet(int CveOCMaterialEmpaque, int CveEmpresa);
        /// <summary>
        /// MaterialesEmpaqueAddUp returns an int rather than echoing the request back, unlike most
        /// Add and Up members.
        /// </summary>
        ResponseModel<int> MaterialesEmpaqueAddUp(MaterialEmpaqueRequest request);
        /// <summary>
        /// The Remove members in this region take only the single int key, with no CveEmpresa,
        /// unlike their Get counterparts.
        /// </summary>
        ResponseModel<bool> MaterialesEmpaqueRemove(int CveOCMaterialEmpaque);
        ResponseModel<JArray> PTBinsGet(int CveOCMaterialEmpaque, int CveEmpresa);
        ResponseModel<int> PTBinsAddUp(PTBinRequest request);
        /// <summary>
        /// PTBinsRemove's parameter is named CveOCMaterialEmpaque, the same name used by the
        /// material members above.
        /// </summary>
        ResponseModel<bool> PTBinsRemove(int CveOCMaterialEmpaque);
        #endregion

        #region INVENTARIO DIARIO
        /// <summary>
        /// Both inventory members share the same request and response types.
        /// </summary>
        ResponseModel<REPInventarioDiarioResponse> REPInventarioDiarioManifiesto(REPInventarioDiarioRequest request);
        ResponseModel<REPInventarioDiarioResponse> REPInventarioDiario(REPInventarioDiarioRequest request);
        #endregion

        /// <summary>
        /// These six members sit outside any region. Each takes bare int keys and returns a
        /// specific model or list rather than JArray. OCProductosEstatusSet takes the status as an
        /// int.
        /// </summary>
        ResponseModel<MArchivo> PDFPalletGet(int Id, int TipoPallet, int CveEmpresa);
        ResponseModel<MEquivalencia> OCFrutosEquivalenciasGet(int CveOrdenCorte);
        ResponseModel<MVerificarMovimientosLogistica> OCVerificarMovimientosLogistica(int CveOrdendeCorte);
        ResponseModel<bool> OCProductosEstatusSet(int CveOrdenCorte, int CveDestino, int Estatus, int cveMovimiento);
        ResponseModel<List<MPSProduccion>> OCGenerarMovimientoProduccionGet(int CveOrdenCorte, int cveDestino);
        ResponseModel<List<MMovimientosCancelar>> OCMovimientosPTGet(int CveOrdenCorte, int cveDestino);

        #region RASTREO PRODUCCION
        /// <summary>
        /// Both tracking members share the same request and response types.
        /// </summary>
        ResponseModel<List<OCRastreoProduccionGetResponse>> OCRastreoProduccionGet(OCRastreoProduccionGetRequest request);
        ResponseModel<List<OCRastreoProduccionGetResponse>> OCRastreoProduccionDetalleGet(OCRastreoProduccionGetRequest request);
        #endregion

        #region MANIFIESTO
        ResponseModel<List<ManifiestoResponse>> ManifiestoGet(ManifiestoGetRequest manifiesto);
        /// <summary>
        /// Takes a full ManifiestoResponse and reduces it to a single int.
        /// </summary>
        ResponseModel<int> No_ManifiestoGET(ManifiestoResponse manifiesto);
        ResponseModel<ManifiestoResponse> ManifiestoAdd(ManifiestoResponse manifiesto);
        /// <summary>
        /// This member and RepInvenariosProductosparaTraspaso return the same list type but take
        /// different request models.
        /// </summary>
        ResponseModel<List<ProcesoAsignacionPalletsMAnifiestoResponse>> ProcesoAsignacionPalletsMAnifiesto(ProcesoAsignacionPalletsMAnifiestoRequest request);
        ResponseModel<ManifiestoResponse> ManifiestoUp(ManifiestoResponse manifiesto);
        ResponseModel<bool> ManifiestoRemove(ManifiestoGetRequest manifiesto);
        ResponseModel<List<ManifiestoDestinoResponse>> ManifiestoDestinoGet(ManifiestoDestinoGetRequest manifiestoDestino);
        ResponseModel<ManifiestoDestinoResponse> ManifiestoDestinoAdd(ManifiestoDestinoResponse manifiestoDestino);
        ResponseModel<ManifiestoDestinoResponse> ManifiestoDestinoUp(ManifiestoDestinoResponse manifiestoDestino);
        ResponseModel<bool> ManifiestoDestinoRemove(ManifiestoDestinoGetRequest manifiestoDestino);
        ResponseModel<List<ImportesManifiestoResponse>> ImportesManifiestoGet(ImportesManifiestoGetRequest importesManifiesto);
        ResponseModel<ImportesManifiestoResponse> ImportesManifiestoAdd(ImportesManifiestoResponse importesManifiesto);
        ResponseModel<ImportesManifiestoResponse> ImportesManifiestoUp(ImportesManifiestoResponse importesManifiesto);
        ResponseModel<bool> ImportesManifiestoRemove(ImportesManifiestoGetRequest importesManifiesto);
        ResponseModel<List<RepManifiesto_PSGetResponse>> RepManifiesto_PSImprimirGet(RepManifiesto_PSGetRequest request);
        ResponseModel<List<RepManifiesto_PSGetResponse>> RepManifiesto_PSGet(RepManifiesto_PSGetRequest request);
        ResponseModel<List<Manifiesto_PSResponse>> Manifiesto_PSGet(Manifiesto_PSGetRequest manifiesto_PS);
        ResponseModel<List<ProcesoAsignacionPalletsMAnifiestoResponse>> RepInvenariosProductosparaTraspaso(Manifiesto_PSListRequest manifiesto_PS);
        /// <summary>
        /// Traspaso_PalletsListAdd and Manifiesto_PalletsListAdd take the same
        /// Manifiesto_palletsrequest type and both return bool.
        /// </summary>
        ResponseModel<bool> Traspaso_PalletsListAdd(Manifiesto_palletsrequest manifiesto_PS);
        ResponseModel<bool> Manifiesto_PSListAdd(Manifiesto_PSListRequest manifiesto_PS);
        /// <summary>
        /// Differs from Manifiesto_PSListAdd only by taking the Manifiesto_PSListRequestB type.
        /// </summary>
        ResponseModel<bool> Manifiesto_PSListBAdd(Manifiesto_PSListRequestB manifiesto_PS);
        ResponseModel<bool> Manifiesto_PalletsListAdd(Manifiesto_palletsrequest manifiesto_PS);
        ResponseModel<Manifiesto_PSResponse> Manifiesto_PSAdd(Manifiesto_PSResponse manifiesto_PS);
        ResponseModel<Manifiesto_PSResponse> Manifiesto_PSUp(Manifiesto_PSResponse manifiesto_PS);
        ResponseModel<bool> Manifiesto_PSRemove(Manifiesto_PSGetRequest manifiesto_PS);
        #endregion

        #region PRECIO FLETE MANIFIESTO

        /// <summary>
        /// The PrecioFleteManifiesto group follows the common four-member shape.
        /// </summary>
        ResponseModel<List<PrecioFleteManifiestoResponse>> PrecioFleteManifiestoGet(PrecioFleteManifiestoGetRequest precioFleteManifiesto);
        ResponseModel<PrecioFleteManifiestoResponse> PrecioFleteManifiestoAdd(PrecioFleteManifiestoResponse precioFleteManifiesto);
        ResponseModel<PrecioFleteManifiestoResponse> PrecioFleteManifiestoUp(PrecioFleteManifiestoResponse precioFleteManifiesto);
        ResponseModel<bool> PrecioFleteManifiestoRemove(PrecioFleteManifiestoGetRequest precioFleteManifiesto);
        #endregion

        #region IMPORTES TAXI
        /// <summary>
        /// The ImportesTaxi group follows the common four-member shape.
        /// </summary>
        ResponseModel<List<ImportesTaxiResponse>> ImportesTaxiGet(ImportesTaxiGetRequest importesTaxi);
        ResponseModel<ImportesTaxiResponse> ImportesTaxiAdd(ImportesTaxiResponse importesTaxi);
        ResponseModel<ImportesTaxiResponse> ImportesTaxiUp(ImportesTaxiResponse importesTaxi);
        ResponseModel<bool> ImportesTaxiRemove(ImportesTaxiGetRequest importesTaxi);
        #endregion

        #region ORDEN DE CORTE TAXI
        /// <summary>
        /// The Get here uses the OrdendeCorteTaxiGET types, while the AddUp below uses the separate
        /// OrdendeCorteTaxiResponse type. A Get result cannot be passed straight to AddUp.
        /// </summary>
        ResponseModel<List<OrdendeCorteTaxiGETResponse>> OrdendeCorteTaxiGET(OrdendeCorteTaxiGETRequest request);

        ResponseModel<OrdendeCorteTaxiResponse> OrdendeCorteTaxiAddUp(OrdendeCorteTaxiResponse ordendeCorteTaxi);
        #endregion

        #region PRODUCTO TERMINADO
        /// <summary>
        /// This group combines Add and Up into one AddUp member, as CostoPorTemporada does.
        /// </summary>
        ResponseModel<List<ProductoTerminadoResponse>> ProductoTerminadoGet(ProductoTerminadoGetRequest productoTerminado);
        ResponseModel<ProductoTerminadoResponse> ProductoTerminadoAddUp(ProductoTerminadoResponse productoTerminado);
        ResponseModel<bool> ProductoTerminadoRemove(ProductoTerminadoGetRequest productoTerminado);
        #endregion

        /// <summary>
        /// Returns untyped JArray keyed only by the order.
        /// </summary>
        ResponseModel<JArray> OCProductosTerminadosMovimientosGet(int CveOrdenCorte);

        #region LIQUIDACIONES
        /// <summary>
        /// Most members in this region take OCLiquidacionesGetRequest.
        /// OCLiquidacionesConceptosCaratulaUp, OCLiquidacionesFletesyAduanassave,
        /// OCLiquidacionesGastosUp and OCLiquidacionesVentasPrecioPorCajaAdd take their own request
        /// types instead.
        /// </summary>
        ResponseModel<List<OCLiquidacionesGetResponse>> OCLiquidacionesGet(OCLiquidacionesGetRequest request);
        ResponseModel<List<OCLiquidacionesVentasResponseGet>> OCLiquidacionesVentasGet(OCLiquidacionesGetRequest request);
        ResponseModel<List <OCLiquidacionesConceptosCaratulaGet>> OCLiquidacionesConceptosCaratulaGet(OCLiquidacionesGetRequest request);
        ResponseModel<bool> OCLiquidacionesConceptosCaratulaUp(LiquidacionCaratulaConceptosRequest request);
        ResponseModel<List<OCLiquidacionesFletesGetResponse>> OCLiquidacionesFletesGet(OCLiquidacionesGetRequest request);
        ResponseModel<List<OCLiquidacionesImpuestosResponse>> OCLiquidacionesImpuestosGet(OCLiquidacionesGetRequest request);
        ResponseModel<List<OCLiquidacionesFletesyAduanasResponse>> OCLiquidacionesFletesyAduanasGet(OCLiquidacionesGetRequest request);
        /// <summary>
        /// Returns a single LiquidacionCaratula rather than a list, although it takes the same
        /// request as its list-returning neighbours.
        /// </summary>
        ResponseModel<LiquidacionCaratula> OCLiquidacionesCaraturlaGet(OCLiquidacionesGetRequest request);
        ResponseModel<List <LiquidacionesMaterialesGetResponse>> LiquidacionesMaterialesGet(OCLiquidacionesGetRequest request);
        /// <summary>
        /// This save returns the same list type as OCLiquidacionesFletesyAduanasGet, not a bool.
        /// </summary>
        ResponseModel<List<OCLiquidacionesFletesyAduanasResponse>> OCLiquidacionesFletesyAduanassave(OCLiquidacionesSaveRequest request);
        ResponseModel<List<OCLiquidacionesMaquilayDesvGetResponse>> OCLiquidacionesMaquilayDesvGet(OCLiquidacionesGetRequest request);
        ResponseModel<List<OCLiquidacionesTipoCambioResponse>> OCLiquidacionesTipoCambio(OCLiquidacionesGetRequest request);
        ResponseModel<List<OCLiquidacionesGastosResponseGet>> OCLiquidacionesGastosGet(OCLiquidacionesGetRequest request);
        ResponseModel<List<OCLiquidacionesCorteGetResponse>> OCLiquidacionesCorteGet(OCLiquidacionesGetRequest request);
        ResponseModel<bool> OCLiquidacionesGastosUp(OCLiquidacionesGastosUpRequest request);
        /// <summary>
        /// This member and OCLiquidacionesVentasPrecioPorCajaGet return the same list type as
        /// OCLiquidacionesVentasGet.
        /// </summary>
        ResponseModel<List<OCLiquidacionesVentasResponseGet>> OCLiquidacionesManifiestosGet(OCLiquidacionesGetRequest request);
        ResponseModel<List<OCLiquidacionesVentasResponseGet>> OCLiquidacionesVentasPrecioPorCajaGet(OCLiquidacionesGetRequest request);

        /// <summary>
        /// Takes a list of OCLiquidacionesVentasResponseGet and returns a list of the same type, so
        /// callers can feed a Get result straight back into it.
        /// </summary>
        ResponseModel<List<OCLiquidacionesVentasResponseGet>> OCLiquidacionesVentasPrecioPorCajaAdd(List<OCLiquidacionesVentasResponseGet> request);
        #region LiquidVentasDoctos
        /// <summary>
        /// Nested inside the LIQUIDACIONES region. LiquidVentasDoctosup returns an int.
        /// </summary>
        ResponseModel<int> LiquidVentasDoctosup(LiquidVentasDoctosupRequest request);
        /// <summary>
        /// Returns a bare string with no ResponseModel wrapper, so callers cannot treat its result
        /// like the rest of this contract. The full namespace on the parameter makes it the Helpers
        /// UserData type regardless of any other UserData in scope.
        /// </summary>
        string LiquidVentasDoctosGET(DalleTo.SIGAPI.Helpers.UserData request);
        #endregion
        #endregion

        /// <summary>
        /// Takes the status as a bool here, unlike the int status parameters in the pallet and
        /// product members.
        /// </summary>
        ResponseModel<bool> OrdendeCorteUpEstatus(int CveOrdendeCorte, bool Estatus, int CveEmpresa);
        #region OC RECEPCION PT VENTAS

        /// <summary>
        /// The parameter is named CvePTBin but its type is the full OCRecepcionVentasAddRequest
        /// model.
        /// </summary>
        ResponseModel<bool> OCRecepcionVentasAdd(OCRecepcionVentasAddRequest CvePTBin);
        #endregion

        #region FLETES LOGISTICA OC VENTAS
        /// <summary>
        /// This region declares only Get and Remove, and both use the GetRequest type.
        /// </summary>
        ResponseModel<List<FletesLogisticaOCVentasResponse>> FletesLogisticaOCVentasGet(FletesLogisticaOCVentasGetRequest fletesLogisticaOCVentas);
        ResponseModel<bool> FletesLogisticaOCVentasRemove(FletesLogisticaOCVentasGetRequest fletesLogisticaOCVentas);
        #endregion

        #region MANIFIESTO PA DISPONIBLE

        /// <summary>
        /// Declares a single read member for this region.
        /// </summary>
        ResponseModel<List<ManifiestoPSDisponibleGETResponse>> ManifiestoPSDisponibleGET(ManifiestoPSDisponibleGETRequest request);
        #endregion

        #region LIQUIDACIONES COSTOS IMPUESTOS MANIFIESTO
        /// <summary>
        /// This region declares only Add and Remove, with no Get or Up.
        /// </summary>
        ResponseModel<LiquidacionesCostosImpuestosManifiestoResponse> LiquidacionesCostosImpuestosManifiestoAdd(LiquidacionesCostosImpuestosManifiestoResponse liquidacionesCostosImpuestosManifiesto);
        ResponseModel<bool> LiquidacionesCostosImpuestosManifiestoRemove(LiquidacionesCostosImpuestosManifiestoGetRequest liquidacionesCostosImpuestosManifiesto);
        #endregion

        #region LIQUIDACIONES COSTOS IMPUESTOS
        /// <summary>
        /// The LiquidacionesCostosImpuestos group below and the LiquidacionesImpuestos group after
        /// it both follow the common four-member shape, each with its own types.
        /// </summary>
        ResponseModel<List<LiquidacionesCostosImpuestosResponse>> LiquidacionesCostosImpuestosGet(LiquidacionesCostosImpuestosGetRequest liquidacionesCostosImpuestos);
        ResponseModel<LiquidacionesCostosImpuestosResponse> LiquidacionesCostosImpuestosAdd(LiquidacionesCostosImpuestosResponse liquidacionesCostosImpuestos);
        ResponseModel<LiquidacionesCostosImpuestosResponse> LiquidacionesCostosImpuestosUp(LiquidacionesCostosImpuestosResponse liquidacionesCostosImpuestos);
        ResponseModel<bool> LiquidacionesCostosImpuestosRemove(LiquidacionesCostosImpuestosGetRequest liquidacionesCostosImpuestos);
        #endregion

        #region LIQUIDACIONES IMPUESTOS
        ResponseModel<List<LiquidacionesImpuestosResponse>> LiquidacionesImpuestosGet(LiquidacionesImpuestosGetRequest liquidacionesImpuestos);
        ResponseModel<LiquidacionesImpuestosResponse> LiquidacionesImpuestosAdd(LiquidacionesImpuestosResponse liquidacionesImpuestos);
        ResponseModel<LiquidacionesImpuestosResponse> LiquidacionesImpuestosUp(LiquidacionesImpuestosResponse liquidacionesImpuestos);
        ResponseModel<bool> LiquidacionesImpuestosRemove(LiquidacionesImpuestosGetRequest liquidacionesImpuestos);
        #endregion

        #region COSTO POR MAQUILA
       
        /// <summary>
        /// The CostoPorMaquila group follows the common four-member shape.
        /// </summary>
        ResponseModel<List<CostoPorMaquilaResponse>> CostoPorMaquilaGet(CostoPorMaquilaGetRequest costoPorMaquila);
        ResponseModel<CostoPorMaquilaResponse> CostoPorMaquilaAdd(CostoPorMaquilaResponse costoPorMaquila);
        ResponseModel<CostoPorMaquilaResponse> CostoPorMaquilaUp(CostoPorMaquilaResponse costoPorMaquila);
        ResponseModel<bool> CostoPorMaquilaRemove(CostoPorMaquilaGetRequest costoPorMaquila);
        #endregion

        /// <summary>
        /// Reuses OCLiquidacionesGetRequest, so the same request built for the LIQUIDACIONES
        /// members can be passed here.
        /// </summary>
        ResponseModel<List<LiquidacionesGETManifiestosResponse>> LiquidacionesGETManifiestos(OCLiquidacionesGetRequest request);
        
        #region GET DE GASTOS E IMPORTES POR MANIFIESTO (PESTAÑA MANIFIESTOS LIQUIDACIONES)
        /// <summary>
        /// Also takes OCLiquidacionesGetRequest, even though it sits in its own region.
        /// </summary>
        ResponseModel<List<LiquidacionesImpuestosManifiestosResponse>> OCLiquidacionesImpuestosManifiestos(OCLiquidacionesGetRequest request);

        #endregion

        #region REPORTES T MANIFIESTOS KG POR TIPO EMPAQUE

        /// <summary>
        /// Declares a single report member for this region.
        /// </summary>
        ResponseModel<List<TmanifiestosKGportipoEmpaqueResponse>> TmanifiestosKGportipoEmpaqueGet(TmanifiestosKGportipoEmpaqueGetRequest tmanifiestosKGportipoEmpaque);

        #endregion

        /// <summary>
        /// Stands outside any region and returns a list.
        /// </summary>
        ResponseModel<List<ProductoresEstadoCuentaResponse>> ProductoresEstadoCuenta(ProductoresEstadoCuentaRequest request);

        #region BUSCARVENTAS FUNCIONES


        /// <summary>
        /// ImporteventasLiquidacionAddUp combines add and update in one member and reports only a
        /// bool.
        /// </summary>
        ResponseModel<bool> ImporteventasLiquidacionAddUp(LiquidacionventasRequest request);

        #endregion

        #region OBTIENE LA CANTIDAD DE CADA MATERIAL USADO EN EL PALLET

        /// <summary>
        /// All three members in this region return the same PalletObtieneMaterialesUsadosResponse
        /// list. PalletObtieneMaterialesReempaque and PalletReempaque also take the same request
        /// type, so only the name separates those two.
        /// </summary>
        ResponseModel<List<PalletObtieneMaterialesUsadosResponse>> PalletObtieneMaterialesUsados(PalletObtieneMaterialesUsadosRequest request);

        ResponseModel<List<PalletObtieneMaterialesUsadosResponse>> PalletObtieneMaterialesReempaque(PalletObtieneMaterialesReempaqueRequest request);

        ResponseModel<List<PalletObtieneMaterialesUsadosResponse>> PalletReempaque(PalletObtieneMaterialesReempaqueRequest request);

        #endregion

        /// <summary>
        /// Takes no parameters and returns a bare bool with no ResponseModel wrapper, unlike every
        /// other member except LiquidVentasDoctosGET. Every implementer must still provide it.
        /// </summary>
        bool readexcel1();
    }
}
