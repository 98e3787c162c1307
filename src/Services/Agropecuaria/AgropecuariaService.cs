/*
 * Wraps data-access calls for SubProyecto, Proyecto, Actividad, Asistencia, empaque, cosecha,
 * supervision, Ciclo and Cuadro records in response envelopes for callers. Each method passes its
 * arguments to the agricultural repository built in the constructor. It then reports the outcome
 * in one of these ways: a null check on a returned object or list, a true/false check on a
 * boolean, an Id or Result greater than zero, a QueryResultModel whose TotalCount is the row
 * count, or the repository's own ResponseModel returned untouched. The only shared state is the
 * two repositories and the connection string, all set once at construction, so the methods need no
 * particular call order.
 */
using DalleTo.SIGAPI.Data;
using DalleTo.SIGAPI.Data.Agropecuaria;
using DalleTo.SIGAPI.Data.RH;
using DalleTo.SIGAPI.Helpers;
using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.Agropecuaria.Request;
using DalleTo.SIGAPI.Models.Agropecuaria.Response;
using DalleTo.SIGAPI.Models.Generales;
using DalleTo.SIGAPI.Models.Planeacion.Request;
using DalleTo.SIGAPI.Models.Planeacion.Response;
using DalleTo.SIGAPI.Models.RH.Response;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;
using System.Collections.Generic;
using System.Linq;
using DalleTo.SIGAPI.Models.Agropecuaria.Embarques;
using ActividadModel = DalleTo.SIGAPI.Models.Agropecuaria.Response.ActividadModel;

namespace DalleTo.SIGAPI.Services.Agropecuaria
{
    public partial class AgropecuariaService: IAgropecuariaService
    {
        /// <summary>
        /// Every data method in this class calls this repository. It is created once per service
        /// instance and reused across calls.
        /// </summary>
        private readonly AgropecuariaRepository _repository;
        private readonly RHRepository _rhrepository;
        /// <summary>
        /// Kept after construction. The same string is handed to both repositories, so they always
        /// point at the same database.
        /// </summary>
        private readonly string _connectionString;

        /// <summary>
        /// Uses the given string directly as the connection string, with no configuration lookup.
        /// </summary>
        public AgropecuariaService(string configuration)
        {
           _connectionString = configuration;
            _repository = new AgropecuariaRepository(_connectionString);
            _rhrepository = new RHRepository(_connectionString);
        }

        /// <summary>
        /// Reads the "defaultConnection" entry of the ConnectionStrings section. If that entry is
        /// absent, GetConnectionString returns null, and that null is what both repositories
        /// receive.
        /// </summary>
        public AgropecuariaService(IConfiguration configuration)
        {
            _connectionString = configuration.GetConnectionString("defaultConnection");
            _repository = new AgropecuariaRepository(_connectionString);
            _rhrepository = new RHRepository(_connectionString);
        }

        /// <summary>
        /// Builds the same state as the IConfiguration overload, from the same "defaultConnection"
        /// entry, so every constructor leaves the service in an equivalent state.
        /// </summary>
        public AgropecuariaService(IOptions<AppSettings> appSettings, IConfiguration configuration, AppDbContext db)
        {
            _connectionString = configuration.GetConnectionString("defaultConnection");
            _repository = new AgropecuariaRepository(_connectionString);
            _rhrepository = new RHRepository(_connectionString);
        }

        public ResponseModel<List<GetMovtosinventarioResponse>> GetMovtosinventario(GetMovtosinventarioRequest requestSub)
        {
            // Returns the repository's response model as is, so IsSuccess, Message and Result are
            // whatever the repository set.
            return _repository.GetMovtosinventario(requestSub);
        }

        public ResponseModel<List<ResponseSubProyectoUsuario>> SubProyectoGet(RequestSubProyectoUsuario requestSub)
        {
            var response_model = new ResponseModel<List<ResponseSubProyectoUsuario>>();
            // Only a null list counts as failure. An empty list that is not null is reported as
            // success with "Datos obtenidos correctamente."
            response_model.Result = _repository.SubProyectosGet(requestSub);
            if (response_model.Result == null)
            {
                response_model.IsSuccess = false;
                response_model.Message = "Ocurrio un error al obtener el registro.";
            }
            else
            {
                response_model.IsSuccess = true;
                response_model.Message = "Datos obtenidos correctamente.";
            }
            return response_model;
        }

        public QueryResultModel ProyectoGet(Proyecto_Request proyecto)
        {
            // Each row is boxed to object so that any typed row list fits the untyped Items list.
            // If the repository returned null instead of a sequence, Select would throw
            // ArgumentNullException rather than yield an empty result.
            QueryResultModel proyectos = new QueryResultModel
            {
                Items = _repository.ProyectosGet(proyecto).Select(f => (object)f).ToList<object>(),
            };
            // TotalCount is simply the number of rows returned and involves no paging. For
            // example, 12 projects gives Items.Count 12 and TotalCount 12.
            proyectos.TotalCount = proyectos.Items.Count;
            return proyectos;
        }

        public ResponseModelDelete SubProyectoAdd(SubProyecto_Response subproyecto)
        {
            var response_ = new ResponseModelDelete();
            // The repository's integer result becomes the response Id. Any value of zero or below
            // is treated as failure, so 0 or -1 produces the error message, while 57 produces
            // success with Id 57.
            response_.Id = _repository.AddSubProyecto(subproyecto);
            if (response_.Id <= 0)
            {
                response_.IsError = true;
                response_.Message = "Ocurrio un error al agregar el registro.";
            }
            else
            {
                response_.IsSuccess = true;
                // IsError is cleared explicitly on success. The failure branch sets only IsError
                // and Message.
                response_.IsError = false;
                response_.Message = "Dato guardado correctamente.";
            }
            return response_;
        }

        public ResponseModelDelete SubProyectoUpdate(SubProyecto_Response subproyecto)
        {
            var response_ = new ResponseModelDelete();
            // Uses the same rule as the add path: the value returned by the update must be above
            // zero for the update to count as saved.
            response_.Id = _repository.UpdateSubProyecto(subproyecto);
            if (response_.Id <= 0)
            {
                response_.IsError = true;
                response_.Message = "Ocurrio un error al actualizar el registro.";
            }
            else
            {
                response_.IsSuccess = true;
                response_.IsError = false;
                response_.Message = "Dato actualizar correctamente.";
            }
            return response_;
        }

        public ResponseModelDelete deleteProyecto(SubProyecto_Response subproyecto)
        {
            var response_ = new ResponseModelDelete();
            // Calls the repository's deleteSubProyecto with the whole SubProyecto_Response object.
            // A result of zero or below marks the delete as failed.
            response_.Id = _repository.deleteSubProyecto(subproyecto);
            if (response_.Id <= 0)
            {
                response_.IsError = true;
                response_.Message = "Ocurrio un error al eliminar el registro.";
            }
            else
            {
                response_.IsSuccess = true;
                response_.IsError = false;
                response_.Message = "Dato eliminado correctamente.";
            }
            return response_;
        }


        //**********************************
        //  ACTIVIDADES
        //**********************************
        public ResponseModel<List<ActividadModel>> ActividadesGet(ActividadGET act)
        {
            ResponseModel<List<ActividadModel>> response_model = new ResponseModel<List<ActividadModel>>();
            // A null list means failure. A non-null list, even an empty one, is success with an
            // empty message.
            response_model.Result = _repository.ActividadesGet(act);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        public ResponseModel<ActividadModel> ActividadesAdd(ActividadModel act)
        {
            ResponseModel<ActividadModel> response_model = new ResponseModel<ActividadModel>();
            // The repository hands back the stored ActividadModel. Only a null return is reported
            // as failure.
            response_model.Result = _repository.ActividadesAdd(act);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        public ResponseModel<ActividadModel> ActividadesUp(ActividadModel act)
        {
            ResponseModel<ActividadModel> response_model = new ResponseModel<ActividadModel>();
            // Uses the same null-or-object rule as ActividadesAdd. The updated model returned by
            // the repository is passed on in Result.
            response_model.Result = _repository.ActividadesUp(act);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        public ResponseModel<bool> ActividadesRemove(ActividadRemove act)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            // The boolean from the repository is both the Result and the success flag. False gives
            // IsSuccess false, and true gives IsSuccess true with an empty message.
            response_model.Result = _repository.ActividadesRemove(act);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        //**********************************
        //  ASISTENCIAS
        //**********************************

        public ResponseModel<List<AsistenciaModel>> AsistenciasGet(AsistenciaGET asis)
        {
            ResponseModel<List<AsistenciaModel>> response_model = new ResponseModel<List<AsistenciaModel>>();
            // Attendance lookups follow the activity pattern: null is failure, and any list,
            // including an empty one, is success.
            response_model.Result = _repository.AsistenciasGet(asis);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        public ResponseModel<AsistenciaModel> AsistenciasAdd(AsistenciaModel asis)
        {
            ResponseModel<AsistenciaModel> response_model = new ResponseModel<AsistenciaModel>();
            // Success depends only on whether the repository returned an AsistenciaModel, not on
            // any field inside it.
            response_model.Result = _repository.AsistenciasAdd(asis);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        public ResponseModel<AsistenciaModel> AsistenciasUp(AsistenciaModel asis)
        {
            ResponseModel<AsistenciaModel> response_model = new ResponseModel<AsistenciaModel>();
            // A non-null model from the update is forwarded in Result with IsSuccess true.
            response_model.Result = _repository.AsistenciasUp(asis);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        public ResponseModel<bool> AsistenciasRemove(AsistenciaRemove asis)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            // The removal outcome is the repository's boolean, copied into both Result and
            // IsSuccess.
            response_model.Result = _repository.AsistenciasRemove(asis);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        //**********************************
        //  EMPAQUE
        //**********************************

        public ResponseModel<List<CultivoCuadroEmpaqueModel>> CultivoCuadroEmpaqueGET(CultivoCuadroEmpaqueModel cultivoCuadro_)
        {
            ResponseModel<List<CultivoCuadroEmpaqueModel>> response_model = new ResponseModel<List<CultivoCuadroEmpaqueModel>>();

            // Returns the repository's ResponseModel directly, so the service adds no success
            // check or message for empaque lookups.
            return _repository.CultivoCuadroEmpaqueGET(cultivoCuadro_);
        }

        public ResponseModel<CultivoCuadroEmpaqueModel> CultivoCuadroEmpaqueAdd(CultivoCuadroEmpaqueModel cultivoCuadro_)
        {
            ResponseModel<CultivoCuadroEmpaqueModel> response_model = new ResponseModel<CultivoCuadroEmpaqueModel>();

            // Pass-through: the repository decides the success flag and message for this insert.
            return _repository.CultivoCuadroEmpaqueAdd(cultivoCuadro_);
        }

        public ResponseModel<List<CultivoCuadroEmpaqueGETResponse>> CultivoCuadroEmpaqueTableroGET(CultivoCuadroCosechaGETRequest cultivoCuadro_)
        {
            ResponseModel<List<CultivoCuadroEmpaqueGETResponse>> response_model = new ResponseModel<List<CultivoCuadroEmpaqueGETResponse>>();

            // Pass-through: the CultivoCuadroCosechaGETRequest filter goes straight to the
            // repository, and its response model is returned as is.
            return _repository.CultivoCuadroEmpaqueTableroGET(cultivoCuadro_);
        }

        //**********************************
        //  COSECHA
        //**********************************

        public ResponseModel<List<CultivoCuadroCosechaGETResponse>> CultivoCuadroCosechaGET(CultivoCuadroCosechaGETRequest cultivoCuadro_)
        {
            ResponseModel<List<CultivoCuadroCosechaGETResponse>> response_model = new ResponseModel<List<CultivoCuadroCosechaGETResponse>>();

            // Pass-through for cosecha lookups. The envelope, including any error message, is
            // built by the repository.
            return _repository.CultivoCuadroCosechaGET(cultivoCuadro_);
        }

        //**********************************
        // SUPERVISIONES
        //**********************************

        public ResponseModel<List<SupervisionesTableroModel>> supervisionesTableroGet(SupervisionesModel reqsupervisiones)
        {
            ResponseModel<List<SupervisionesTableroModel>> response_model = new ResponseModel<List<SupervisionesTableroModel>>();

            // Pass-through: supervision tablero rows and their status come straight from the
            // repository.
            return _repository.supervisionesTableroGet(reqsupervisiones);
        }

        public ResponseModel<bool> supervisionesEstatusUp(SupervisionesModel supervision)
        {
            // Passes the whole SupervisionesModel to the repository and returns its boolean
            // response model unchanged.
            return _repository.supervisionesEstatusUp(supervision);
        }

        public ResponseModel<List<SupervisionesModel>> supervisionesGet(SupervisionesModel reqsupervisiones)
        {
            ResponseModel<List<SupervisionesModel>> response_model = new ResponseModel<List<SupervisionesModel>>();

            // Pass-through: the same SupervisionesModel type serves both as filter and as result
            // row.
            return _repository.supervisionesGet(reqsupervisiones);
        }

        public ResponseModel<SupervisionesModel> supervisionesAdd(SupervisionesModel reqsupervisiones)
        {
            ResponseModel<SupervisionesModel> response_model = new ResponseModel<SupervisionesModel>();

            // Pass-through: the insert outcome and message are set by the repository.
            return _repository.supervisionesAdd(reqsupervisiones);
        }

        public ResponseModel<SupervisionesModel> supervisionesUp(SupervisionesModel reqsupervisiones)
        {
            ResponseModel<SupervisionesModel> response_model = new ResponseModel<SupervisionesModel>();

            // Pass-through: the update outcome and message are set by the repository.
            return _repository.supervisionesUp(reqsupervisiones);
        }

        public ResponseModel<bool> supervisionesRemove(SupervisionesModel reqsupervisiones)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();

            // Pass-through: the removal outcome is whatever boolean response the repository
            // builds.
            return _repository.supervisionesRemove(reqsupervisiones);
        }

        //**********************************
        // CICLO
        //**********************************
        public ResponseModel<List<CicloModel>> CicloGet(CicloGET ciclo)
        {
            ResponseModel<List<CicloModel>> response_model = new ResponseModel<List<CicloModel>>();
            // Ciclo lookups use the null rule: only a null list is failure.
            response_model.Result = _repository.CicloGet(ciclo);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        public ResponseModel<CicloModel> CicloAdd(CicloModel ciclo)
        {
            ResponseModel<CicloModel> response_model = new ResponseModel<CicloModel>();
            // A returned CicloModel means success. Null means failure.
            response_model.Result = _repository.CicloAdd(ciclo);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        public ResponseModel<CicloModel> CicloUp(CicloModel ciclo)
        {
            ResponseModel<CicloModel> response_model = new ResponseModel<CicloModel>();
            // Uses the same null rule as CicloAdd for updates.
            response_model.Result = _repository.CicloUp(ciclo);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        public ResponseModel<bool> CicloRemove(CicloRemove ciclo)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            // The repository boolean decides both Result and IsSuccess.
            response_model.Result = _repository.CicloRemove(ciclo);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        //**********************************
        // CUADRO
        //**********************************
        public QueryResultModel CuadroGet(CuadroGET cuadro)
        {
            // Boxes each Cuadro row to object for the untyped Items list. TotalCount below equals
            // the number of rows returned.
            QueryResultModel proyectos = new QueryResultModel
            {
                Items = _repository.CuadroGet(cuadro).Select(f => (object)f).ToList<object>(),
            };
            proyectos.TotalCount = proyectos.Items.Count;
            return proyectos;
        }

        public QueryResultModel CuadroHistorialGet(CuadrosHistorial_Response cuadro)
        {
            // Lookup rows for Cuadro historial are boxed the same way. The
            // CuadrosHistorial_Response argument acts as the filter.
            QueryResultModel proyectos = new QueryResultModel
            {
                Items = _repository.CuadrosHistorialGet(cuadro).Select(f => (object)f).ToList<object>(),
            };
            proyectos.TotalCount = proyectos.Items.Count;
            return proyectos;
        }

        public QueryResultModel CuadroEquipamientoGet(CuadroEquipamiento_Request cuadro)
        {
            // The repository result is stored first and then projected. As with the other
            // QueryResultModel methods, a null here would make Select throw.
            var res = _repository.CuadroEquipamientoGet(cuadro);

            QueryResultModel proyectos = new QueryResultModel
            {
                Items = res.Select(f => (object)f).ToList<object>(),
            };
            proyectos.TotalCount = proyectos.Items.Count;
            return proyectos;
        }

        public ResponseModelDelete CuadroAdd(CuadroModel cuadro)
        {
            var response_ = new ResponseModelDelete();
            // Uses the Id-above-zero rule. Unlike the SubProyecto methods, this branch sets
            // IsSuccess and not IsError.
            response_.Id = _repository.CuadroAdd(cuadro);
            if (response_.Id <= 0)
            {
                response_.Message = "Ocurrio un error al intentar agregar el registro";
                response_.IsSuccess = false;
            }
            else
            {
                response_.Message = "Datos guardados correctamente";
                response_.IsSuccess = true;
            }
            return response_;
        }

        public ResponseModelDelete CuadroUp(CuadroModel cuadro)
        {
            var response_ = new ResponseModelDelete();
            // The value returned by the update must be above zero for success. Both branches reuse
            // the same messages as CuadroAdd.
            response_.Id = _repository.CuadroUp(cuadro);
            if (response_.Id <= 0)
            {
                response_.Message = "Ocurrio un error al intentar agregar el registro";
                response_.IsSuccess = false;
            }
            else
            {
                response_.Message = "Datos guardados correctamente";
                response_.IsSuccess = true;
            }
            return response_;
        }

        public ResponseModel<int> CuadroRemove(int CveCuadro, int CveEmpresa)
        {
            // The repository builds and returns the ResponseModel. Its Result is then checked
            // here.
            ResponseModel<int> response_model = _repository.CuadroRemove(CveCuadro, CveEmpresa);

            // IsSuccess and Message are overwritten from Result alone, so any message the
            // repository set is replaced. A Result of 0 reports failure, and a Result of 1 reports
            // success.
            if (response_model.Result <= 0)
            {
                response_model.IsSuccess = false;
                response_model.Message = "Ocurrio un error al eliminar el registro.";
            }
            else
            {
                response_model.IsSuccess = true;
                response_model.Message = "Datos eliminado correctamente.";
            }
            return response_model;
        }

        public ResponseModelDelete CuadroHistorialAdd(CuadrosHistorial_Response cuadro)
        {
            var response_ = new ResponseModelDelete();
            // Uses the Id-above-zero rule for a new historial row.
            response_.Id = _repository.CuadroHistorialAdd(cuadro);
            if (response_.Id <= 0)
            {
                response_.Message = "Ocurrio un error al intentar agregar el registro";
                response_.IsSuccess = false;
            }
            else
            {
                response_.Message = "Datos guardados correctamente";
                response_.IsSuccess = true;
            }
            return response_;
        }

        public ResponseModelDelete CuadroEquipamientoAdd(CuadroEquipamiento_Response cuadro)
        {
            var response_ = new ResponseModelDelete();
            // Uses the Id-above-zero rule for a new equipamiento row.
            response_.Id = _repository.CuadroEquipamientoAdd(cuadro);
            if (response_.Id <= 0)
            {
                response_.Message = "Ocurrio un error al intentar agregar el registro";
                response_.IsSuccess = false;
            }
            else
            {
                response_.Message = "Datos guardados correctamente";
                response_.IsSuccess = true;
            }
            return response_;
        }

        public ResponseModelDelete CuadroHistorialUpdate(CuadrosHistorial_Response cuadro)
        {
            var response_ = new ResponseModelDelete();
            // A value of zero or below from the historial update reports failure.
            response_.Id = _repository.CuadroHistorialUpdate(cuadro);
            if (response_.Id <= 0)
            {
                response_.Message = "Ocurrio un error al intentar actualizar el registro";
                response_.IsSuccess = false;
            }
            else
            {
                response_.Message = "Datos guardados correctamente";
                response_.IsSuccess = true;
            }
            return response_;
        }

        public ResponseModelDelete CuadroEquipamientoUpdate(CuadroEquipamiento_Response cuadro)
        {
            var response_ = new ResponseModelDelete();
            // A value of zero or below from the equipamiento update reports failure.
            response_.Id = _repository.CuadroEquipamientoUpdate(cuadro);
            if (response_.Id <= 0)
            {
                response_.Message = "Ocurrio un error al intentar actualizar el registro";
                response_.IsSuccess = false;
            }
            else
            {
                response_.Message = "Datos guardados correctamente";
                response_.IsSuccess = true;
            }
            return response_;
        }

        public ResponseModelDelete CuadroHistorialDelete(int CveCuadroHistorial, int CveEmpresa)
        {
            var v_response_ = new ResponseModelDelete();
            // Deletes by key together with CveEmpresa. The returned count or id must be above zero
            // for success.
            v_response_.Id = _repository.CuadroHistorialDelete(CveCuadroHistorial, CveEmpresa);
            if (v_response_.Id <= 0)
            {
                v_response_.IsError = true;
                v_response_.Message = "Ocurrio un error al eliminar el registro.";
            }
            else
            {
                v_response_.IsSuccess = true;
                v_response_.IsError = false;
                v_response_.Message = "Datos eliminado correctamente.";
            }
            return v_response_;
        }

        public ResponseModelDelete CuadroEquipamientoDelete(int CveCuadroEquipamiento, int CveEmpresa)
        {
            var v_response_ = new ResponseModelDelete();
            // Uses the same rule as CuadroHistorialDelete: the result must be above zero, and only
            // then are IsSuccess and IsError set for success.
            v_response_.Id = _repository.CuadroEquipamientoDelete(CveCuadroEquipamiento, CveEmpresa);
            if (v_response_.Id <= 0)
            {
                v_response_.IsError = true;
                v_response_.Message = "Ocurrio un error al eliminar el registro.";
            }
            else
            {
                v_response_.IsSuccess = true;
                v_response_.IsError = false;
                v_response_.Message = "Datos eliminado correctamente.";
            }
            return v_response_;
        }

        public ResponseModelDelete CultivoCuadroDetalleDelete(int CveCultivoCuadroDetalle, int CveEmpresa)
        {
            var response_ = new ResponseModelDelete();
            // Deletes a CultivoCuadroDetalle row by key and CveEmpresa. A return of zero or below
            // sets IsError with the delete failure message.
            response_.Id = _repository.CultivoCuadroDetalleDelete(CveCultivoCuadroDetalle, CveEmpresa);
            if (response_.Id <= 0)
            {
                response_.IsError = true;
                response_.Message = "Ocurrio un error al eliminar el registro.";
            }
            else
            {
                response_.IsSuccess = true;
                response_.IsError = false;
                response_.Message = "Datos eliminado correctamente.";
            }
            return response_;
        }
    }
}
