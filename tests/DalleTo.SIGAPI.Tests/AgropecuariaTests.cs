/*
 * Tests the Agropecuaria service end to end through the shared api fixture. Each test seeds tables
 * as JSON, posts a method name and a JSON body through Post, then checks both the JSON answer and
 * the rows the fixture reports for the table afterwards. Small helpers read the two answer shapes
 * (Items or Result), look up fields without regard to case, and find one stored row by its key.
 * The theories cover catalog round trips, models that carry only their key, read-only listings,
 * status updates, the manifest XML, pallets, and the failure answers for missing or unreadable
 * rows.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Xunit;

namespace DalleTo.SIGAPI.Tests
{
    /// <summary>
    /// IAgropecuariaService through the dispatcher, over tables Agro_* of company 7001 (7002 for rows
    /// that cannot be read).
    /// </summary>
    [Collection("api")]
    public class AgropecuariaTests
    {
        /// <summary>
        /// Company key written into almost every body and seeded row. It is kept apart from the
        /// 7002 rows seeded in the constructor, so listings for 7001 can be counted and checked
        /// without meeting those rows.
        /// </summary>
        private const int Empresa = 7001;
        /// <summary>
        /// Shared fixture of the "api" xUnit collection. Every test in that collection uses the
        /// same instance, so tests use distinct keys in the 7xxx range or take the largest key
        /// instead of assuming an empty table.
        /// </summary>
        private readonly ApiFixture api;

        /// <summary>
        /// xUnit builds a new instance for each test, so this seed runs again before every test.
        /// The single quotes are turned into double quotes afterwards, because only then is the
        /// text valid JSON.
        /// </summary>
        public AgropecuariaTests(ApiFixture api)
        {
            this.api = api;
            // Rows whose date cannot be read, seeded before any Add gives the column its type.
            api.Seed(@"{
                'Agro_Actividad': { 'key': 'cveActividad', 'rows': [ { 'cveActividad': 7501, 'actividad': 'Riego', 'fechaIng': 'ayer', 'cveEmpresa': 7002 } ] },
                'Agro_TipoSiembra': { 'key': 'CveTipoSiembra', 'rows': [ { 'CveTipoSiembra': 7501, 'FechaIng': 'ayer', 'CveEmpresa': 7002 } ] },
                'Agro_Cuadro': { 'key': 'cveCuadro', 'rows': [ { 'cveCuadro': 7501, 'fechaIng': 'ayer', 'cveEmpresa': 7002 } ] }
            }".Replace('\'', '"'));
        }

        /// <summary>
        /// Sends every call to the "Agropecuaria" service. metodo names the service method, and the
        /// answer comes back as raw JSON so that each test can read whichever wrapper shape it
        /// gets.
        /// </summary>
        private Task<JToken> Post(string metodo, object cuerpo) => api.Post("Agropecuaria", metodo, cuerpo);

        /// <summary>
        /// Casting a missing IsSuccess to bool throws, not false. Answers that may lack the field
        /// must therefore be checked for null first, as ReadsListTheirProceduresRows does.
        /// </summary>
        private static bool Exito(JToken respuesta) => (bool)respuesta["IsSuccess"];

        // A QueryResultModel's Items, or a ResponseModel's Result.
        private static JArray Filas(JToken respuesta) => (JArray)(respuesta["Items"] ?? respuesta["Result"]);

        /// <summary>
        /// The services answer with differently cased names for the same column, such as cveCuadro
        /// and CveCuadro, so the lookup ignores case. It returns null when the field is absent.
        /// </summary>
        private static JToken Campo(JToken fila, string nombre) => ((JObject)fila).GetValue(nombre, StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// Compares keys as text, so a long 7001, an int 7001 and a string folio all match the same
        /// stored value. SingleOrDefault gives null once the row is gone, which the removal checks
        /// rely on, and it throws if two rows share the key.
        /// </summary>
        private Dictionary<string, object> Fila(string tabla, string clave, object valor) =>
            api.Rows(tabla).SingleOrDefault(f => string.Equals(f[clave].ToString(), valor.ToString(), StringComparison.OrdinalIgnoreCase));

        /// <summary>
        /// Parameters: add, get, up and remove name the service methods, and a null up or remove
        /// skips that step. tabla and clave name the table and its key column. parametroClave is
        /// the key name Remove expects when it differs from clave; for example, CultivosTipo stores
        /// CveCultivoTipo but removes by CveCultivosTipo. campo is a text column set to "uno" and
        /// then "dos", and null skips that check. folio is a fixed string key for the tables keyed
        /// by folio.
        /// </summary>
        [Theory]
        [InlineData("SubProyectoAdd", "SubProyectoGet", "SubProyectoUpdate", "deleteProyecto", "Agro_SubProyecto", "CveSubProyecto", null, "SubProyecto")]
        [InlineData("ActividadesAdd", "ActividadesGet", "ActividadesUp", "ActividadesRemove", "Agro_Actividad", "cveActividad", null, "actividad")]
        [InlineData("AsistenciasAdd", "AsistenciasGet", "AsistenciasUp", "AsistenciasRemove", "Agro_Asistencia", "cveAsistencia", null, null)]
        [InlineData("CicloAdd", "CicloGet", "CicloUp", "CicloRemove", "Agro_Ciclo", "cveCiclo", null, "ciclo")]
        [InlineData("CuadroAdd", "CuadroGet", "CuadroUp", "CuadroRemove", "Agro_Cuadro", "cveCuadro", "CveCuadro", "cuadro")]
        [InlineData("CuadroHistorialAdd", "CuadroHistorialGet", "CuadroHistorialUpdate", "CuadroHistorialDelete", "Agro_CuadroHistorial", "CveCuadroHistorial", "CveCuadroHistorial", null)]
        [InlineData("CuadroEquipamientoAdd", "CuadroEquipamientoGet", "CuadroEquipamientoUpdate", "CuadroEquipamientoDelete", "Agro_CuadroEquipamiento", "CveCuadroEquipamiento", "CveCuadroEquipamiento", null)]
        [InlineData("CultivoAdd", "CultivoGet", "CultivoUp", "CultivoRemove", "Agro_Cultivo", "cveCultivo", "CveCultivo", "cultivo")]
        [InlineData("CultivoCuadroAdd", "CultivoCuadroGet", "CultivoCuadroUp", "CultivoCuadroRemove", "Agro_CultivoCuadro", "cveCultivoCuadro", null, "encargado")]
        [InlineData("CultivoCuadroDetalleAdd", "CultivosCuadroDetallesGet", "CultivoCuadroDetalleUpdate", "CultivoCuadroDetalleDelete", "Agro_CultivoCuadroDetalle", "CveCultivoCuadroDetalle", "CveCultivoCuadroDetalle", null)]
        [InlineData("TemporadaAdd", "TemporadaGet", "TemporadaUp", "TemporadaRemove", "Agro_Temporada", "cveTemporada", "CveTemporada", "temporada")]
        [InlineData("CamposAdd", "CampoGet", "CamposUp", "CamposDelete", "Agro_Campo", "CveCampo", null, null)]
        [InlineData("CultivosVariedadAdd", "CultivosVariedaGet", "CultivosVariedadUpdate", "CultivosVariedadDelete", "Agro_CultivoVariedad", "CveCultivoVariedad", "CveCultivoVariedad", null)]
        [InlineData("CultivosTipoAdd", "TiposCultivoGet", "CultivosTipoUpdate", "CultivosTipoDelete", "Agro_CultivoTipo", "CveCultivoTipo", "CveCultivosTipo", "CultivoTipo")]
        [InlineData("OrigenCultivosAdd", "OrigenCultivosGet", "OrigenCultivosUpdate", "OrigenCultivosDelete", "Agro_CultivoOrigen", "CveCultivoOrigen", "CveCultivoOrigen", null)]
        [InlineData("EtapaCultivoCuadroAdd", "EtapaCultivoCuadrGet", "EtapaCultivoCuadroUpdate", "EtapaCultivoCuadroDelete", "Agro_EtapaCultivoCuadro", "CveCultivoCuadro", null, "FechaInicio")]
        [InlineData("EtapasBitacoraAdd", "EtapasBitacoraGet", "EtapasBitacoraUpdate", "EtapasBitacoraDelete", "Agro_EtapaBitacora", "CveEtapaBitacora", null, "Observacion")]
        [InlineData("AddAsesoresSupervision", "GetAsesoresSupervision", "UpdateAsesoresSupervision", null, "Agro_AsesorSupervision", "CveSupervision", null, null)]
        [InlineData("AddAsesoresSupervisionDetalle", "GetAsesoresSupervisionDetalle", null, "DeleteAsesoresSupervisionDetalle", "Agro_AsesorSupervisionDetalle", "CveSupervisionDetalle", null, null)]
        [InlineData("ProyeccionDetalleSiembraAdd", "ProyeccionDetalleSiembraGet", "ProyeccionDetalleSiembraUpdate", "ProyeccionSiembraDetalleDelete", "Agro_ProyeccionSiembraDetalle", "CveProyeccionSiembraDetalle", "CveProyeccionSiembraDetalle", null)]
        [InlineData("SiembraAdd", "SiembraGet", "SiembraUpdate", "SiembraDelete", "Agro_Siembra", "CveSiembra", null, "Actividad")]
        [InlineData("TipoTrabajadorAdd", "TipoTrabajadorGet", "TipoTrabajadorUpdate", "TipoTrabajadorDelete", "Agro_TipoTrabajador", "CveTipoTrabajador", null, "TipoTrabajador")]
        [InlineData("CultivosCuadrosNominaAddUp", "CultivosCuadrosNominaGet", "CultivosCuadrosNominaAddUp", "CultivosCuadrosNominaRemove", "Agro_CultivoCuadroNomina", "cveCultivoCuadroNomina", null, "grupo")]
        [InlineData("TipoSiembraAdd", "TipoSiembraGet", "TipoSiembraUp", "TipoSiembraDelete", "Agro_TipoSiembra", "CveTipoSiembra", "CveTipoSiembra", "TipoSiembra")]
        [InlineData("OrdenProduccionAdd", "OrdenProduccionGet", "OrdenProduccionUp", "OrdenProduccionDelete", "Agro_OrdenProduccion", "CveOrdenProduccion", null, null)]
        [InlineData("OrdenProduccionDetalleAdd", "OrdenProduccionDetalleGet", "OrdenProduccionDetalleUp", "OrdenProduccionDetalleDelete", "Agro_OrdenProduccionDetalle", "CveOrdenProduccionDetalle", null, null)]
        [InlineData("SemillasRecibidasAdd", "SemillasRecibidasGet", "SemillasRecibidasUp", "SemillasRecibidasDelete", "Agro_SemillasRecibidas", "CveSemillasRecibidas", null, "Lote")]
        [InlineData("SiembraOPAdd", "SiembraOPGet", "SiembraOPUp", "SiembraOPDelete", "Agro_SiembraOP", "CveSiembraOP", null, null)]
        [InlineData("cultivoTemporadaPermisoAdd", "cultivoTemporadaPermisoGet", "cultivoTemporadaPermisoUp", "cultivoTemporadaPermisoRemove", "Agro_CultivoTemporadaPermiso", "cveTemporadaCultivoPermiso", null, "permiso")]
        [InlineData("AgroFiscalizacionPersonalIncapacidaSet", "AgroFiscalizacionPersonalIncapacidaGet", null, "AgroFiscalizacionPersonalIncapacidaDelete", "Agro_FiscalizacionPersonalIncapacidad", "folio", null, null, "INC-7001")]
        [InlineData("AgroFiscalizacionPersonalPasesSet", "AgroFiscalizacionPersonalPasesGet", null, "AgroFiscalizacionPersonalPasesDelete", "Agro_FiscalizacionPersonalPases", "folio", null, null, "PAS-7001")]
        [InlineData("AgroPrestamosPersonalAdd", "AgroPrestamosPersonalGet", null, null, "Agro_PrestamosPersonal", "cveAgroPrestamosPersonal", null, "nombreCompleto")]
        [InlineData("supervisionesAdd", "supervisionesGet", "supervisionesUp", "supervisionesRemove", "Agro_Supervisiones", "cveSupervision", null, "descripcion")]
        [InlineData("CultivoCuadroEmpaqueAdd", "CultivoCuadroEmpaqueGET", null, null, "Agro_CultivoCuadroEmpaque", "cveCultivoCuadroEmpaque", null, "contratista")]
        [InlineData("Embarque_ManifiestoAdd", "GETEmbarqueManifiesto", "Embarque_ManifiestoUP", null, "Agro_EmbarqueManifiesto", "cveEmbarqueManifiesto", null, "noEmbarque")]
        [InlineData("EnvaseAdd", "EnvaseGet", "EnvaseUP", "EnvaseRemove", "Agro_Envase", "CveEnvase", null, "Envase")]
        [InlineData("EtiquetaAdd", "EtiquetaGet", "EtiquetaUP", "EtiquetaRemove", "Agro_Etiqueta", "CveEtiqueta", null, "Etiqueta")]
        [InlineData("TamañoAdd", "TamañoGet", "TamañoUP", "TamañoRemove", "Agro_Tamaño", "CveTamaño", null, "Tamaño")]
        [InlineData("TipotarimaAdd", "TipotarimaGet", "TipotarimaUP", "TipotarimaRemove", "Agro_TipoTarima", "CveTipoTarima", null, "TipoTarima")]
        public async Task CatalogRoundTrip(string add, string get, string up, string remove, string tabla, string clave, string parametroClave, string campo, string folio = null)
        {
            // Seeds only the key name, with no rows. This tells the fixture which column of this
            // table is its key before the Add runs.
            api.Seed(new JObject { [tabla] = new JObject { ["key"] = clave } }.ToString());
            // Key 0, or the folio, goes into the Add body. The cast lets both operands of ?? be
            // JToken, because folio is a string.
            JObject cuerpo = new JObject { [clave] = folio ?? (JToken)0, ["CveEmpresa"] = Empresa };
            if (campo != null)
            {
                cuerpo[campo] = "uno";
            }

            // Add must succeed. The method name is the assertion message, so a failing InlineData
            // row points to its own Add method.
            JToken agregado = await Post(add, cuerpo);
            Assert.True(Exito(agregado), add);
            // Without a folio, the new row is taken to be the one with the table's largest key,
            // read back as Int64. For example, existing keys 7001 and 7005 give an id of 7005.
            object id = folio ?? (object)api.Rows(tabla).Max(f => Convert.ToInt64(f[clave]));
            // The new key, where the wrapper has room for it: Id, an int Result or the model's key.
            JToken dado = agregado["Id"] ?? agregado["Result"];
            // A model in the answer is reduced to its key field, found without regard to case.
            dado = dado is JObject modelo ? Campo(modelo, clave) : dado;
            // Only an integer or string answer is compared. A boolean Result carries no key, so it
            // is left unchecked.
            if (dado.Type == JTokenType.Integer || dado.Type == JTokenType.String)
            {
                // Both values are compared as text, so an answer of 7005 and a stored long 7005
                // match, and so do two string folios.
                Assert.Equal(id.ToString(), dado.ToString());
            }

            // The body is rebuilt with only the key and company, and it is reused for Get, Up and
            // the default Remove. FromObject is needed because id is either a long or a string.
            cuerpo = new JObject { [clave] = JToken.FromObject(id), ["CveEmpresa"] = Empresa };
            // Get must list a row whose key, read without regard to case, equals the new id as
            // text.
            Assert.Contains(Filas(await Post(get, cuerpo)), f => Campo(f, clave).ToString() == id.ToString());

            if (up != null)
            {
                // Up works on a deep clone, so cuerpo keeps no "dos" and can still be sent
                // unchanged to Remove.
                JObject cambio = (JObject)cuerpo.DeepClone();
                if (campo != null)
                {
                    cambio[campo] = "dos";
                }
                Assert.True(Exito(await Post(up, cambio)), up);
                if (campo != null)
                {
                    // Checks the stored row, not the answer, so an Up that reports success but
                    // writes nothing still fails here.
                    Assert.Equal("dos", Fila(tabla, clave, id)[campo]);
                }
            }

            if (remove != null)
            {
                // With no parametroClave, Remove gets the same body as Get. Otherwise the key is
                // sent under the name that Remove reads.
                JObject baja = parametroClave == null ? cuerpo : new JObject { [parametroClave] = JToken.FromObject(id), ["CveEmpresa"] = Empresa };
                Assert.True(Exito(await Post(remove, baja)), remove);
                // After Remove, no stored row may carry the key.
                Assert.Null(Fila(tabla, clave, id));
            }
        }

        /// <summary>
        /// These regions' models carry only their key and CveEmpresa: Add answers the new key, Get
        /// lists the company's rows, Up and Remove name the row by its key, and a second removal finds
        /// none. A region without Add gets a seeded row; one without Remove fails Up on a missing key.
        /// </summary>
        [Theory]
        [InlineData("AgroValidacionNomAdd", "AgroValidacionNomGet", "AgroValidacionNomUp", "AgroValidacionNomRemove", "Agro_ValidacionNom", "CveValidacionNom")]
        [InlineData("TransporteAdd", "TransporteGet", "TransporteUpdate", "TransporteDelete", "Agro_Transporte", "CveTransporte")]
        [InlineData("PreNominaConceptosAdd", "PreNominaConceptosGet", "PreNominaConceptosUpdate", "PreNominaConceptosDelete", "Agro_PreNominaConceptos", "CveConcepto")]
        [InlineData("OrigenAdd", "OrigenGet", "OrigenUpdate", "OrigenDelete", "Agro_Origen", "CveOrigen")]
        [InlineData("DepartamentoAdd", "Departamentoget", "DepartamentoUpdate", "DepartamentoDelete", "Agro_Departamento", "CveDepartamento")]
        [InlineData("PlagasEnfermedadesAdd", "PlagasEnfermedadesGet", "PlagasEnfermedadesUp", "PlagasEnfermedadesRemove", "Agro_PlagasEnfermedades", "CvePlagaEnfermedad")]
        [InlineData(null, "AgroConceptoVinculoGet", "AgroConceptoVinculoUp", "AgroConceptoVinculoRemove", "Agro_ConceptoVinculo", "CveConcepto")]
        [InlineData("PozoRiegoAdd", "PozoRiegoGet", "PozoRiegoUp", "PozoRiegoRemove", "Agro_PozoRiego", "CvePozoRiego")]
        [InlineData("PozosRiegoControlRiegoOPAdd", "PozosRiegoControlRiegoOPGET", "PozosRiegoControlRiegoOPUp", "PozosRiegoControlRiegoOPRemove", "Agro_PozoRiegoControlRiegoOP", "CvePozoRiegoControlRiego")]
        [InlineData("PozosRiegoControlRiegoAdd", "PozosRiegoControlRiegoGET", "PozosRiegoControlRiegoUp", "PozosRiegoControlRiegoRemove", "Agro_PozoRiegoControlRiego", "CvePozoRiegoControlRiego")]
        [InlineData("PozosRiegoExtraccionAdd", "PozosRiegoExtraccionGet", "PozosRiegoExtraccionUp", "PozosRiegoExtraccionRemove", "Agro_PozoRiegoExtraccion", "CvePozoRiegoExtraccion")]
        [InlineData("OrdenProduccionBitacoraAdd", "OrdenProduccionBitacoraGet", null, null, "Agro_OrdenProduccionBitacora", "CveOrdenProduccionBitacora")]
        [InlineData("DesarrolloAgronomicoAdd", "DesarrolloAgronomicoGet", "DesarrolloAgronomicoUp", "DesarrolloAgronomicoDelete", "Agro_DesarrolloAgronomico", "CveDesarrolloAgronomico")]
        [InlineData("ProgramaAdd", "ProgramaGet", "ProgramaUp", "ProgramaDelete", "Agro_Programa", "CvePrograma")]
        [InlineData("InjertoOPAdd", "InjertoOPGet", "InjertoOPUp", "InjertoOPDelete", "Agro_InjertoOP", "CveInjertoOP")]
        [InlineData("EntregaOPAdd", "EntregaOPGet", "EntregaOPUp", "EntregaOPDelete", "Agro_EntregaOP", "CveEntregaOP")]
        [InlineData("EntregaDetalleOPAdd", "EntregaDetalleOPGet", null, "EntregaDetalleOPDelete", "Agro_EntregaDetalleOP", "CveEntregaDetalleOP")]
        [InlineData("FotoOPAdd", "FotoOPGet", "FotoOPUp", "FotoOPDelete", "Agro_FotoOP", "CveFotoOP")]
        [InlineData("PlagaOPAdd", "PlagaOPGet", "PlagaOPUp", "PlagaOPDelete", "Agro_PlagaOP", "CvePlagaOP")]
        [InlineData("MermaOPAdd", "MermaOPGet", "MermaOPUp", "MermaOPDelete", "Agro_MermaOP", "CveMermaOP")]
        [InlineData(null, "CharolasGet", "CharolasUp", null, "Agro_Charolas", "CveCharola")]
        public async Task ModelsWithTheirKeyAddListChangeAndRemove(string add, string get, string up, string remove, string tabla, string clave)
        {
            // Key of the row seeded for regions without an Add. It is replaced by the largest
            // stored key once an Add runs.
            long id = 7001;
            JToken dado = null;
            if (add == null)
            {
                // The seeded row holds only the key and company, matching what these models carry.
                api.Seed(new JObject { [tabla] = new JObject { ["rows"] = new JArray(new JObject { [clave] = id, ["CveEmpresa"] = Empresa }) } }.ToString());
            }
            else
            {
                // The Add body holds only the company, so the key itself must come from the
                // service.
                JToken agregado = await Post(add, new { CveEmpresa = Empresa });
                Assert.True(Exito(agregado), add);
                // The new row is taken to be the one with the largest key in the table.
                id = api.Rows(tabla).Max(f => Convert.ToInt64(f[clave]));
                // The new key, where the answer has room for it: Id, an int Result or the model's key.
                dado = agregado["Id"] ?? agregado["Result"];
                // Some answers wrap the model in a list; the first element is the one just added.
                dado = dado is JArray lista ? lista[0] : dado;
                dado = dado is JObject modelo ? Campo(modelo, clave) : dado;
                // The answer is either a bare boolean or the new key. With a key, it must equal
                // the stored maximum.
                Assert.True(dado.Type == JTokenType.Boolean || (long)dado == id, add);
            }
            // Get is asked for the company's rows only.
            JArray filas = Filas(await Post(get, new { CveEmpresa = Empresa }));
            // The listing must hold exactly as many rows as the table stores for company 7001,
            // neither more (other companies) nor fewer.
            Assert.Equal(api.Rows(tabla).Count(f => f["CveEmpresa"].Equals(Empresa)), filas.Count);
            // Get lists the key; where Add answers only true, the change and removal take it from there.
            id = dado?.Type == JTokenType.Boolean ? filas.Max(f => (long)Campo(f, clave)) : id;
            // The nullable cast makes a listed row without the key count as null instead of
            // throwing.
            Assert.Contains(filas, f => (long?)Campo(f, clave) == id);

            // Up and Remove both get only the key and company, because these models hold nothing
            // else to change.
            JObject fila = new JObject { [clave] = id, ["CveEmpresa"] = Empresa };
            if (up != null)
            {
                Assert.True(Exito(await Post(up, fila)), up);
            }
            if (remove != null)
            {
                Assert.True(Exito(await Post(remove, fila)), remove);
                Assert.Null(Fila(tabla, clave, id));
                // A list answer has no failure for a missing row: it comes back empty.
                JToken otra = await Post(remove, fila);
                // Otherwise the second removal must answer IsSuccess false.
                Assert.True(otra["Result"] is JArray vacia ? vacia.Count == 0 : !Exito(otra), remove);
            }
            else if (up != null)
            {
                // A key 1000 above the last one, for example 7001 giving 8001, is taken to be
                // absent, so Up must report failure for the missing row.
                fila[clave] = id + 1000;
                Assert.False(Exito(await Post(up, fila)), up);
            }
        }

        /// <summary>
        /// Each read method is paired with the table it lists. One row holding only CveEmpresa is
        /// seeded, and the read must return exactly that one row.
        /// </summary>
        [Theory]
        [InlineData("ProyectoGet", "Agro_Proyecto")]
        [InlineData("GetMovtosinventario", "Agro_MovtosInventario")]
        [InlineData("FiscalizacionIncetivosPersonalGET", "Agro_FiscalizacionIncentivosPersonal")]
        [InlineData("CultivosCuadrosGet", "Agro_CultivosCuadros")]
        [InlineData("CultivosCuadrosTableroGet", "Agro_CultivosCuadrosTablero")]
        [InlineData("GetTemporadaCultivoCuadro", "Agro_TemporadaCultivoCuadro")]
        [InlineData("GetSubProyectoCultivoCuadro", "Agro_SubProyectoCultivoCuadro")]
        [InlineData("GetCultivoCuadroAsesoresSupervision", "Agro_CultivoCuadroAsesoresSupervision")]
        [InlineData("EtapasGet", "Agro_Etapa")]
        [InlineData("Asesores_SiembraGet", "Agro_AsesorSiembra")]
        [InlineData("GetAsesoresSupervisionCultivo", "Agro_AsesorSupervisionCultivo")]
        [InlineData("GetAsesoresSupervisionCultivoVariedad", "Agro_AsesorSupervisionCultivoVariedad")]
        [InlineData("GetBitacoraConceptosPreNomina", "Agro_BitacoraConceptosPreNomina")]
        [InlineData("GetBitacoraValidacionNomina", "Agro_BitacoraValidacionNomina")]
        [InlineData("ConceptosPrenominaPartidaGet", "Agro_ConceptosPrenominaPartida")]
        [InlineData("OrdenProduccion_EtapasGet", "Agro_OrdenProduccionEtapas")]
        [InlineData("OrdenProduccion_EjecutivoGet", "Agro_OrdenProduccionEjecutivo")]
        [InlineData("OrdenProduccion_SemillaRecibidasGet", "Agro_OrdenProduccionSemillaRecibidas")]
        [InlineData("OrdenProduccion_SiembraRealizadaGet", "Agro_OrdenProduccionSiembraRealizada")]
        [InlineData("OrdenProduccion_FechaGet", "Agro_OrdenProduccionFecha")]
        [InlineData("NaveInjertoGet", "Agro_NaveInjerto")]
        [InlineData("NaveSiembraGet", "Agro_NaveSiembra")]
        [InlineData("ProgramaSiembraGet", "Agro_ProgramaSiembra")]
        [InlineData("ProgramaSiembraCharolasGet", "Agro_ProgramaSiembraCharolas")]
        [InlineData("SiembraRealGet", "Agro_SiembraReal")]
        [InlineData("SiembraRealCharolasGet", "Agro_SiembraRealCharolas")]
        [InlineData("OrdenProduccionCharolasGet", "Agro_OrdenProduccionCharolas")]
        [InlineData("VariedadOrdenProduccionDetalleGet", "Agro_OrdenProduccionDetalleVariedad")]
        [InlineData("CultivosOrdenProduccionDetalleGet", "Agro_OrdenProduccionDetalleCultivos")]
        [InlineData("TiposSiembraOrdenProduccionDetalleGet", "Agro_OrdenProduccionDetalleTiposSiembra")]
        [InlineData("OPCantidad", "Agro_OPCantidad")]
        [InlineData("CostosIndirectos", "Agro_CostosIndirectos")]
        [InlineData("GETChoferes", "Agro_Choferes")]
        [InlineData("GETEmbarqueTablero", "Agro_EmbarqueTablero")]
        [InlineData("EtiquetasporTarimaGet", "Agro_EtiquetasporTarima")]
        [InlineData("FormatoImpresionGet", "Agro_FormatoImpresion")]
        [InlineData("Ordenes_OrdenProduccionGet", "Agro_OrdenProduccionOrdenes")]
        [InlineData("Clientes_OrdenProduccionGet", "Agro_OrdenProduccionClientes")]
        [InlineData("Cultivo_OrdenProduccionGet", "Agro_OrdenProduccionCultivo")]
        [InlineData("Variedad_OrdenProduccionGet", "Agro_OrdenProduccionVariedad")]
        [InlineData("MapaSiembraGet", "Agro_MapaSiembra")]
        [InlineData("CotizacionesGet", "Agro_Cotizaciones")]
        [InlineData("ActividadTipoGet", "Agro_ActividadTipo")]
        [InlineData("supervisionesTableroGet", "Agro_SupervisionesTablero")]
        [InlineData("CultivoCuadroEmpaqueTableroGET", "Agro_CultivoCuadroEmpaqueTablero")]
        [InlineData("CultivoCuadroCosechaGET", "Agro_CultivoCuadroCosecha")]
        public async Task ReadsListTheirProceduresRows(string metodo, string tabla)
        {
            // The seed gives no key name and only the company column, so the read's filter by
            // company is the only thing that selects this row.
            api.Seed(new JObject { [tabla] = new JObject { ["rows"] = new JArray(new JObject { ["CveEmpresa"] = Empresa }) } }.ToString());

            JToken leido = await Post(metodo, new { CveEmpresa = Empresa });

            // An answer with no IsSuccess passes; one that has the field must carry true. Exito
            // alone would throw on the missing field.
            Assert.True(leido["IsSuccess"] == null || Exito(leido));
            // Filas takes Items or Result, so both answer shapes are counted the same way.
            Assert.Single(Filas(leido));
        }

        /// <summary>
        /// Loaded once per class from stubs/SqlServer/seed.json, five directory levels above the
        /// test output directory. If the file is missing or is not valid JSON, the static
        /// initializer throws and every test in this class fails.
        /// </summary>
        private static readonly JObject Semilla = JObject.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "..", "..", "..", "..", "..", "stubs", "SqlServer", "seed.json")));

        /// <summary>
        /// Reads without an Add, over seed.json's row: company 1 lists it with the table's key, company 2 nothing.
        /// </summary>
        [Theory]
        [InlineData("CotizacionesGet", "Agro_Cotizaciones")]
        [InlineData("ActividadTipoGet", "Agro_ActividadTipo")]
        [InlineData("NaveInjertoGet", "Agro_NaveInjerto")]
        [InlineData("ProgramaSiembraGet", "Agro_ProgramaSiembra")]
        [InlineData("OPCantidad", "Agro_OPCantidad")]
        [InlineData("ConceptosPrenominaPartidaGet", "Agro_ConceptosPrenominaPartida")]
        public async Task SeededReadsListCompanyOnesRowWithItsKey(string metodo, string tabla)
        {
            // Copies this table's entry from seed.json, both its key name and its rows, into the
            // fixture.
            api.Seed(new JObject { [tabla] = Semilla[tabla] }.ToString());

            JToken fila = Assert.Single(Filas(await Post(metodo, new { CveEmpresa = 1 })));
            // The key is read under the name that seed.json gives for the table, and the seeded
            // row must carry 1 in that column.
            Assert.Equal(1, (int)Campo(fila, (string)Semilla[tabla]["key"]));
            // The same read for company 2 must list nothing, so the rows are filtered by company.
            Assert.Empty(Filas(await Post(metodo, new { CveEmpresa = 2 })));
        }

        /// <summary>
        /// Status and date changes have procedures of their own (PA_Agro_&lt;Entity&gt;EstatusUp and the like).
        /// </summary>
        [Theory]
        [InlineData("supervisionesEstatusUp", "Agro_SupervisionesEstatus", "cveSupervision", "cveEstatus")]
        [InlineData("EmbarqueManifiestoUpEstatus", "Agro_EmbarqueManifiestoEstatus", "cveEmbarqueManifiesto", "cveEstatus")]
        [InlineData("Embarque_ManifiestoUpRemision", "Agro_EmbarqueManifiestoRemision", "cveEmbarqueManifiesto", "DivisoresdeCarton")]
        [InlineData("CultivoCuadroEstatusUp", "Agro_CultivoCuadroEstatus", "cveCultivoCuadro", "cveCiclo")]
        [InlineData("EtapaCultivoCuadroupFechas", "Agro_EtapaCultivoCuadroFechas", "CveCultivoCuadro", "Progreso")]
        public async Task StatusChangesUpdateTheirRow(string metodo, string tabla, string clave, string campo)
        {
            // One row with key 7401 and the changed column at 1. It has no company column, and the
            // key name is given so Fila can find it.
            api.Seed(new JObject { [tabla] = new JObject { ["key"] = clave, ["rows"] = new JArray(new JObject { [clave] = 7401, [campo] = 1 }) } }.ToString());

            // Setting the column to 2 on an existing key must succeed.
            Assert.True(Exito(await Post(metodo, new JObject { [clave] = 7401, [campo] = 2, ["cveEmpresa"] = Empresa })));
            // Key 7499 has no row, so the call must fail. This shows success depends on a row
            // actually being changed.
            Assert.False(Exito(await Post(metodo, new JObject { [clave] = 7499, [campo] = 2 })));
            // Read as text, because the stored value may be boxed as another numeric type.
            Assert.Equal("2", Fila(tabla, clave, 7401)[campo].ToString());
        }

        [Fact]
        public async Task ManifestXmlHoldsTheDaysManifestsWithTheirPallets()
        {
            // Two manifests on consecutive days, each with one pallet tied to it by
            // cveEmbarqueManifiesto. The fields checked below come from both tables.
            api.Seed(@"{
                'Agro_EmbarqueManifiestoXML': { 'key': 'cveEmbarqueManifiesto', 'rows': [
                    { 'cveEmbarqueManifiesto': 7101, 'cveSubProyecto': 11881, 'subProyecto': 'Campo 7', 'codigoEmpacador': 10, 'camPlaca': 'ABC-1', 'rem1Placa': 'CAJA+7', 'temperatura': 34, 'fecha': '2024-06-03', 'fechaIng': '2024-06-03 07:30', 'cveEmpresa': 7001 },
                    { 'cveEmbarqueManifiesto': 7102, 'cveSubProyecto': 5, 'subProyecto': 'Campo 5', 'codigoEmpacador': 11, 'camPlaca': 'XYZ-2', 'temperatura': 33, 'fecha': '2024-06-04', 'fechaIng': '2024-06-04 08:15', 'cveEmpresa': 7001 } ] },
                'Agro_Pallet': { 'key': 'cvePallet', 'rows': [
                    { 'cvePallet': 7201, 'cveEmbarqueManifiesto': 7101, 'cveSubProyecto': 11881, 'codigo': 'P-1', 'peso': '900.4', 'tipoTarima': 'Roja', 'cuadro': 'C-7', 'precio': 0, 'precioUnidad': 0, 'noPallets': 0, 'estatus': false, 'fecha': '2024-06-03', 'cveEmpresa': 7001 },
                    { 'cvePallet': 7202, 'cveEmbarqueManifiesto': 7102, 'cveSubProyecto': 5, 'codigo': 'P-2', 'peso': '450', 'tipoTarima': 'Azul', 'cuadro': 'C-5', 'precio': 0, 'precioUnidad': 0, 'noPallets': 0, 'estatus': false, 'fecha': '2024-06-04', 'cveEmpresa': 7001 } ] }
            }".Replace('\'', '"'));

            // Result is an XML string. Asking by day must select only the manifest whose fecha
            // matches.
            XElement dia = XDocument.Parse((string)(await Post("EmbarqueManifiestoXML", new { cveEmpresa = Empresa, fecha = "2024-06-03" }))["Result"]).Root;
            XElement manifiesto = Assert.Single(dia.Elements("Manifiesto"));
            // ID is the manifest key, and Carro and PlacaCaja come from camPlaca and rem1Placa.
            Assert.Equal("7101", manifiesto.Element("ID").Value);
            Assert.Equal("ABC-1", manifiesto.Element("Carro").Value);
            Assert.Equal("CAJA+7", manifiesto.Element("PlacaCaja").Value);
            // HoraDeEmb holds only the time of day from fechaIng.
            Assert.Equal("07:30", manifiesto.Element("HoraDeEmb").Value);
            // The pallet is nested under its own manifest, matched by cveEmbarqueManifiesto.
            XElement palleta = Assert.Single(manifiesto.Elements("Palleta"));
            Assert.Equal("01", palleta.Element("PreFix").Value);
            Assert.Equal("P-1", palleta.Element("NumeroDePalleta").Value);
            // The weight text 900.4 comes out as 900, with no decimals.
            Assert.Equal("900", palleta.Element("PesoPalleta").Value);
            // Pallet type Roja appears as the code R.
            Assert.Equal("R", palleta.Element("CodigoColor").Value);
            // CampoDeSiembra is the manifest's subProyecto text.
            Assert.Equal("Campo 7", palleta.Element("CampoDeSiembra").Value);

            // A manifest key skips the date check; with neither, no row is the requested day.
            XElement porClave = XDocument.Parse((string)(await Post("EmbarqueManifiestoXML", new { cveEmpresa = Empresa, cveEmbarqueManifiesto = 7102 }))["Result"]).Root;
            // The second manifest, fetched by its key alone, comes back with its pallet's PreFix
            // of 02.
            Assert.Equal("02", Assert.Single(porClave.Elements("Manifiesto")).Element("Palleta").Element("PreFix").Value);
            // With neither a day nor a key, the call still succeeds, but the XML root has no
            // children.
            JToken sinDia = await Post("EmbarqueManifiestoXML", new { cveEmpresa = Empresa });
            Assert.True(Exito(sinDia));
            Assert.Empty(XDocument.Parse((string)sinDia["Result"]).Root.Elements());
        }

        [Fact]
        public async Task AddPalletStoresOneRowPerPalletAndRemoveTellsOfTheManifest()
        {
            // Names the pallet key and seeds no rows, so the only 7301 rows are the ones the two
            // Adds write.
            api.Seed("{ \"Agro_Pallet\": { \"key\": \"cvePallet\" } }");

            // noPallets 3 stores three rows, all with the same code and subproject.
            Assert.True(Exito(await Post("AddPallet", new { noPallets = 3, codigo = "P-73", cveSubProyecto = 7301, cveEmpresa = Empresa })));
            // noPallets 0 stores none, which is why the count below stays at 3.
            Assert.True(Exito(await Post("AddPallet", new { noPallets = 0, codigo = "P-74", cveSubProyecto = 7301, cveEmpresa = Empresa })));
            List<Dictionary<string, object>> pallets = api.Rows("Agro_Pallet").Where(f => f["cveSubProyecto"].ToString() == "7301").ToList();
            Assert.Equal(3, pallets.Count);
            Assert.All(pallets, f => Assert.Equal("P-73", f["codigo"]));

            // noPallets is a column to the stand-in, so the read asks for any (-1).
            JToken leido = await Post("GETPallet", new { cveSubProyecto = 7301, noPallets = -1, cveEmpresa = Empresa });
            // All three stored rows come back.
            Assert.Equal(3, Filas(leido).Count);
            // Any one of the three stored pallets will do; the first one's key is used for the
            // update and removal.
            object id = pallets[0]["cvePallet"];
            Assert.True(Exito(await Post("PalletUP", new { cvePallet = id, codigo = "P-75", cveSubProyecto = 7301, cveEmpresa = Empresa })));
            // The update is checked on the stored row, not on the answer.
            Assert.Equal("P-75", Fila("Agro_Pallet", "cvePallet", id)["codigo"]);

            Assert.True(Exito(await Post("PalletRemove", new { cvePallet = id })));
            // Removing the same key again fails, and the answer carries the manifest message
            // checked below.
            JToken otraVez = await Post("PalletRemove", new { cvePallet = id });
            Assert.False(Exito(otraVez));
            Assert.Equal("Ocurrio un error al eliminar pallet, intente primero eliminando la referencia al manifiesto", (string)otraVez["Message"]);
        }

        [Fact]
        public async Task WritesThatChangeNoRowReportFailure()
        {
            // Key 7999 has no row. This update answers Id 0 and IsError true together with
            // IsSuccess false.
            JToken subProyecto = await Post("SubProyectoUpdate", new { CveSubProyecto = 7999, CveEmpresa = Empresa });
            Assert.Equal(0, (int)subProyecto["Id"]);
            Assert.True((bool)subProyecto["IsError"]);
            Assert.False(Exito(subProyecto));
            Assert.Equal("Ocurrio un error al actualizar el registro.", (string)subProyecto["Message"]);

            // The cuadro group never sets IsError.
            JToken cuadro = await Post("CuadroUp", new { cveCuadro = 7999, cveEmpresa = Empresa });
            // Update failure here is reported only by IsSuccess false and the message.
            Assert.False(Exito(cuadro));
            Assert.False((bool)cuadro["IsError"]);
            Assert.Equal("Ocurrio un error al intentar agregar el registro", (string)cuadro["Message"]);

            JToken remove = await Post("CuadroRemove", new { CveCuadro = 7999, CveEmpresa = Empresa });
            // Remove reports the affected count in Result, 0 here.
            Assert.Equal(0, (int)remove["Result"]);
            Assert.False(Exito(remove));
            Assert.Equal("Ocurrio un error al eliminar el registro.", (string)remove["Message"]);

            JToken envase = await Post("EnvaseUP", new { CveEnvase = 7999, CveEmpresa = Empresa });
            Assert.False(Exito(envase));
            // The Result field is present but holds JSON null.
            Assert.Null(envase["Result"].ToObject<object>());

            // This delete reports only IsSuccess false and its own message.
            JToken tipoSiembra = await Post("TipoSiembraDelete", new { CveTipoSiembra = 7999, CveEmpresa = Empresa });
            Assert.False(Exito(tipoSiembra));
            Assert.Equal("Ocurrio un error al eliminar el registro.", (string)tipoSiembra["Message"]);
        }

        [Fact]
        public async Task RowsThatCannotBeReadFailListsAndLeaveQueryResultsEmpty()
        {
            // Asks for company 7002, whose rows the constructor seeded with the unreadable
            // fechaIng.
            JToken actividades = await Post("ActividadesGet", new { cveEmpresa = 7002 });
            Assert.False(Exito(actividades));
            // A list-shaped answer fails outright: Result is null and the message is exactly this
            // text.
            Assert.Null(actividades["Result"].ToObject<object>());
            Assert.Equal("Ocurrio un error al", (string)actividades["Message"]);

            // The same case for TipoSiembra answers with its own message.
            JToken tipos = await Post("TipoSiembraGet", new { CveEmpresa = 7002 });
            Assert.False(Exito(tipos));
            Assert.Equal("Ocurrio un error al obtener los registros.", (string)tipos["Message"]);

            // The query-result shape reports no failure; it returns empty Items and a TotalCount
            // of 0.
            JToken cuadros = await Post("CuadroGet", new { cveEmpresa = 7002 });
            Assert.Empty(cuadros["Items"]);
            Assert.Equal(0, (int)cuadros["TotalCount"]);
        }

        /// <summary>
        /// These three removes answer a boolean Result saying whether a row was deleted.
        /// </summary>
        [Theory]
        [InlineData("ActividadesRemove", "Agro_Actividad", "cveActividad")]
        [InlineData("AsistenciasRemove", "Agro_Asistencia", "cveAsistencia")]
        [InlineData("CicloRemove", "Agro_Ciclo", "cveCiclo")]
        public async Task TheThreeRemovesReportWhetherTheRowWasRemoved(string metodo, string tabla, string clave)
        {
            // One row with key 7601 for company 7001, with the key name given so Fila can find it.
            api.Seed(new JObject { [tabla] = new JObject { ["key"] = clave, ["rows"] = new JArray(new JObject { [clave] = 7601, ["cveEmpresa"] = Empresa }) } }.ToString());

            JToken quitado = await Post(metodo, new JObject { [clave] = 7601, ["cveEmpresa"] = Empresa });
            Assert.True(Exito(quitado));
            // Result is true once the row is deleted, and the row must then be gone from the
            // table.
            Assert.True((bool)quitado["Result"]);
            Assert.Null(Fila(tabla, clave, 7601));

            // The same key again finds no row. Result is false, IsSuccess is false, and the
            // message is exactly this text.
            JToken ausente = await Post(metodo, new JObject { [clave] = 7601, ["cveEmpresa"] = Empresa });
            Assert.False(Exito(ausente));
            Assert.False((bool)ausente["Result"]);
            Assert.Equal("Ocurrio un error al", (string)ausente["Message"]);
        }
    }
}
