/*
 * Wraps each call on the shared _repository field in an answer object, adding nothing but a
 * pass-or-fail test. ResponseModel<T> methods keep the repository's value in Result and fail on
 * null for objects and lists, on false for bools, and on zero or less for ints.
 * ResponseModelDelete methods keep the repository's int in Id and fail on zero or less.
 * QueryResultModel methods copy the returned rows into a list of object and count them, and the
 * three tipo tarima methods write the repository's int back into the caller's object. No method
 * keeps state, calls another method of this class or catches an exception, so calls may come in
 * any order and a repository exception reaches the caller unchanged.
 */
using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.Agropecuaria.Embarques;
using DalleTo.SIGAPI.Models.Agropecuaria.Request;
using DalleTo.SIGAPI.Models.Agropecuaria.Response;
using DalleTo.SIGAPI.Models.Clientes.Response;
using DalleTo.SIGAPI.Models.RH.Request;
using DalleTo.SIGAPI.Models.RH.Response;
using System.Collections.Generic;
using System.Linq;
using CicloGET = DalleTo.SIGAPI.Models.Agropecuaria.Request.CicloGET;
using CultivoGET = DalleTo.SIGAPI.Models.Agropecuaria.Request.CultivoGET;
using TemporadaGET = DalleTo.SIGAPI.Models.Agropecuaria.Request.TemporadaGET;
using TemporadaModel = DalleTo.SIGAPI.Models.Agropecuaria.Response.TemporadaModel;
using ResponseBitacoraPreNominaGet = DalleTo.SIGAPI.Models.Agropecuaria.Request.ResponseBitacoraPreNominaGet;

namespace DalleTo.SIGAPI.Services.Agropecuaria
{
    /// <summary>
    /// The members the first commit left out, each in the shape of its siblings: null, 0 or false from
    /// the repository is the failure.
    /// </summary>
    public partial class AgropecuariaService : IAgropecuariaService
    {
        #region PERSONAL FISCALIZACION E INCAPACIDA
        /// <summary>
        /// Hands the request object to the repository and wraps what comes back. Any non-null
        /// object counts as success, whatever its fields hold, so the caller gets the repository's
        /// object in Result and an empty Message. MessageApp, GarmeLio and ErrorMostrarGARVOVAN are
        /// never set here and stay null.
        /// </summary>
        public ResponseModel<AgroFiscalizacionPersonalIncapacidSetModal> AgroFiscalizacionPersonalIncapacidaSet(AgroFiscalizacionPersonalIncapacidSetModal requestSub)
        {
            ResponseModel<AgroFiscalizacionPersonalIncapacidSetModal> response_model = new ResponseModel<AgroFiscalizacionPersonalIncapacidSetModal>();
            response_model.Result = _repository.AgroFiscalizacionPersonalIncapacidaSet(requestSub);
            // Only null is tested: an object whose key field came back 0 still passes, because no
            // field of Result is read here.
            if (response_model.Result == null)
            {
                // On this branch Result is null, so the caller has only this text and IsSuccess
                // false to go on; the request object is not sent back.
                response_model.Message = "Ocurrio un error al agregar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                // An empty string rather than null, so Message is non-null on both branches.
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Passes the filter object to the repository and returns its list as Result. A list with
        /// zero rows is not null, so an empty search still reports IsSuccess true with an empty
        /// Message; only a null list counts as a failed read.
        /// </summary>
        public ResponseModel<List<AgroFiscalizacionPersonalIncapacidSetModal>> AgroFiscalizacionPersonalIncapacidaGet(AgroFiscalizacionPersonalIncapacidSetModal requestSub)
        {
            ResponseModel<List<AgroFiscalizacionPersonalIncapacidSetModal>> response_model = new ResponseModel<List<AgroFiscalizacionPersonalIncapacidSetModal>>();
            response_model.Result = _repository.AgroFiscalizacionPersonalIncapacidaGet(requestSub);
            // Count is never examined: 0 rows gives success, 25 rows gives success, and null gives
            // the read error text.
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Returns the repository's bool as both Result and the success flag: true gives IsSuccess
        /// true and an empty Message, false gives the delete error text, so Result and IsSuccess
        /// always agree here.
        /// </summary>
        public ResponseModel<bool> AgroFiscalizacionPersonalIncapacidaDelete(AgroFiscalizacionPersonalIncapacidSetModal requestSub)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.AgroFiscalizacionPersonalIncapacidaDelete(requestSub);
            // A bool cannot be null, so false is the only failure this method can report; an
            // exception thrown by the repository passes through uncaught.
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al eliminar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }
        #endregion

        #region PERSONAL PASES
        /// <summary>
        /// Delete by the same bool rule as AgroFiscalizacionPersonalIncapacidaDelete: false from
        /// the repository becomes Result false, IsSuccess false and the delete error text, and true
        /// becomes an empty Message.
        /// </summary>
        public ResponseModel<bool> AgroFiscalizacionPersonalPasesDelete(AgroFiscalizacionPersonalPasesSetModal requestSub)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.AgroFiscalizacionPersonalPasesDelete(requestSub);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al eliminar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Stores the object the repository returns for the add call. Null is failure with the add
        /// error text; any returned object is success, even one identical to the input.
        /// </summary>
        public ResponseModel<AgroFiscalizacionPersonalPasesSetModal> AgroFiscalizacionPersonalPasesSet(AgroFiscalizacionPersonalPasesSetModal requestSub)
        {
            ResponseModel<AgroFiscalizacionPersonalPasesSetModal> response_model = new ResponseModel<AgroFiscalizacionPersonalPasesSetModal>();
            response_model.Result = _repository.AgroFiscalizacionPersonalPasesSet(requestSub);
            // Nothing inside the returned object is checked, so a key left at 0 inside a non-null
            // result still reads as a successful add.
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al agregar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Reads with the same model type that the set call takes, so one class serves as both
        /// filter and row. Null fails with the read error text, and zero or more rows succeed.
        /// </summary>
        public ResponseModel<List<AgroFiscalizacionPersonalPasesSetModal>> AgroFiscalizacionPersonalPasesGet(AgroFiscalizacionPersonalPasesSetModal requestSub)
        {
            ResponseModel<List<AgroFiscalizacionPersonalPasesSetModal>> response_model = new ResponseModel<List<AgroFiscalizacionPersonalPasesSetModal>>();
            response_model.Result = _repository.AgroFiscalizacionPersonalPasesGet(requestSub);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }
        #endregion

        #region PRESTAMOS
        /// <summary>
        /// Uses AgroPrestamosPersonalRequest both as the filter passed in and as each row returned.
        /// The list goes straight to Result, and only a null list turns IsSuccess false.
        /// </summary>
        public ResponseModel<List<AgroPrestamosPersonalRequest>> AgroPrestamosPersonalGet(AgroPrestamosPersonalRequest requestSub)
        {
            ResponseModel<List<AgroPrestamosPersonalRequest>> response_model = new ResponseModel<List<AgroPrestamosPersonalRequest>>();
            response_model.Result = _repository.AgroPrestamosPersonalGet(requestSub);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Returns the repository's object for the add call in Result. Only null is tested, so any
        /// key or flag inside the returned object is passed on for the caller to read.
        /// </summary>
        public ResponseModel<AgroPrestamosPersonalRequest> AgroPrestamosPersonalAdd(AgroPrestamosPersonalRequest requestSub)
        {
            ResponseModel<AgroPrestamosPersonalRequest> response_model = new ResponseModel<AgroPrestamosPersonalRequest>();
            response_model.Result = _repository.AgroPrestamosPersonalAdd(requestSub);
            if (response_model.Result == null)
            {
                // Result is null on this branch, so the caller cannot read which field of the
                // request caused the failure.
                response_model.Message = "Ocurrio un error al agregar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }
        #endregion

        #region BONO INCENTIVO H Y M
        /// <summary>
        /// Request and row types differ here: an AgroFiscalizacionIncetivosRequest goes in and
        /// AgroFiscalizacionIncetivosPersonalResponse rows come out. The list reaches Result
        /// unchanged, and only null sets the read error text.
        /// </summary>
        public ResponseModel<List<AgroFiscalizacionIncetivosPersonalResponse>> FiscalizacionIncetivosPersonalGET(AgroFiscalizacionIncetivosRequest reqitem)
        {
            ResponseModel<List<AgroFiscalizacionIncetivosPersonalResponse>> response_model = new ResponseModel<List<AgroFiscalizacionIncetivosPersonalResponse>>();
            response_model.Result = _repository.FiscalizacionIncetivosPersonalGET(reqitem);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }
        #endregion

        #region VALIDACIONNOMCONCEPTOS
        /// <summary>
        /// Reads the validation rows with the same model type as filter. A null list fails, and an
        /// empty list succeeds, so zero rows come back as IsSuccess true with no rows.
        /// </summary>
        public ResponseModel<List<AgroValidacionNomModel>> AgroValidacionNomGet(AgroValidacionNomModel supervision)
        {
            ResponseModel<List<AgroValidacionNomModel>> response_model = new ResponseModel<List<AgroValidacionNomModel>>();
            response_model.Result = _repository.AgroValidacionNomGet(supervision);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Add reports only a bool, so no key of the new row reaches the caller. True yields
        /// IsSuccess true, and false yields the add error text with Result false.
        /// </summary>
        public ResponseModel<bool> AgroValidacionNomAdd(AgroValidacionNomModel agroValidacionNom)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.AgroValidacionNomAdd(agroValidacionNom);
            // The negation is the whole test: the repository's false is the single failure case
            // for this add.
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al agregar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Same bool rule as the add call but with the delete error text; Result and IsSuccess both
        /// take the repository's answer.
        /// </summary>
        public ResponseModel<bool> AgroValidacionNomRemove(AgroValidacionNomModel agroValidacionNom)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.AgroValidacionNomRemove(agroValidacionNom);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al eliminar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Update by the bool rule: false gives the update error text and true an empty Message.
        /// The passed model goes to the repository as received.
        /// </summary>
        public ResponseModel<bool> AgroValidacionNomUp(AgroValidacionNomModel agroValidacionNom)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.AgroValidacionNomUp(agroValidacionNom);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al actualizar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }
        #endregion

        #region CULTIVOS
        /// <summary>
        /// Builds a QueryResultModel instead of a ResponseModel, so the answer has no success flag
        /// or message, only rows and their count. ToList copies every row, cast to object, into a
        /// new list, so the repository's sequence is read in full before the method returns.
        /// </summary>
        public QueryResultModel CultivoGet(CultivoGET cultivo)
        {
            // If the repository gives back null instead of a sequence, Select throws
            // ArgumentNullException and nothing here catches it; an empty sequence gives an empty
            // list.
            QueryResultModel result = new QueryResultModel
            {
                Items = _repository.CultivoGet(cultivo).Select(f => (object)f).ToList<object>(),
            };
            // Counted after the copy, so TotalCount always equals Items.Count: 12 rows give 12 and
            // none give 0. No paging happens here, so it is not a total across pages.
            result.TotalCount = result.Items.Count;
            return result;
        }

        /// <summary>
        /// Answers with ResponseModelDelete: the repository's int goes to Id and also decides the
        /// outcome, so the caller gets both the number and the flags.
        /// </summary>
        public ResponseModelDelete CultivoAdd(CultivoModel cultivo)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.CultivoAdd(cultivo);
            // Zero or less is failure: 0 or -1 sets IsError true and the add error text, while 15
            // sets IsSuccess true. Id keeps the number in both cases.
            if (response_.Id <= 0)
            {
                // IsSuccess is not touched on this branch, so it keeps its default false; on both
                // branches the two flags end opposite.
                response_.IsError = true;
                response_.Message = "Ocurrio un error al agregar el registro.";
            }
            else
            {
                response_.IsSuccess = true;
                // Setting IsError false on success fixes its value on this branch too, whatever
                // the object held before.
                response_.IsError = false;
                response_.Message = "Dato guardado correctamente.";
            }
            return response_;
        }

        /// <summary>
        /// Update by the same int rule as CultivoAdd. Id gets the repository's number; zero or less
        /// sets IsError with the update error text, and anything above zero sets IsSuccess with the
        /// updated text.
        /// </summary>
        public ResponseModelDelete CultivoUp(CultivoModel cultivo)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.CultivoUp(cultivo);
            if (response_.Id <= 0)
            {
                response_.IsError = true;
                response_.Message = "Ocurrio un error al actualizar el registro.";
            }
            else
            {
                response_.IsSuccess = true;
                response_.IsError = false;
                response_.Message = "Dato actualizado correctamente.";
            }
            return response_;
        }

        /// <summary>
        /// Takes the key and the company as plain ints and passes them to the repository in that
        /// order. Id above zero reports the removal, so 1 gives IsSuccess, while 0 gives IsError
        /// and the delete error text.
        /// </summary>
        public ResponseModelDelete CultivoRemove(int CveCultivo, int CveEmpresa)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.CultivoRemove(CveCultivo, CveEmpresa);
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

        /// <summary>
        /// Unlike the QueryResultModel reads around it, this read answers with a ResponseModel list
        /// and so has a success flag: null gives the read error, and an empty list gives success.
        /// </summary>
        public ResponseModel<List<CultivoCuadroModel>> CultivoCuadroGet(CultivoCuadroModel cultivoCuadro)
        {
            ResponseModel<List<CultivoCuadroModel>> response_model = new ResponseModel<List<CultivoCuadroModel>>();
            response_model.Result = _repository.CultivoCuadroGet(cultivoCuadro);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Returns the repository's int in Result and fails when it is zero or less. For example 3
        /// gives IsSuccess true, while 0 gives the update error text and leaves Result 0 readable
        /// by the caller.
        /// </summary>
        public ResponseModel<int> CultivoCuadroEstatusUp(CultivosCuadro_Response cultivoCuadro)
        {
            ResponseModel<int> response_model = new ResponseModel<int>();
            response_model.Result = _repository.CultivoCuadroEstatusUp(cultivoCuadro);
            // The test is on the value, because an int Result can never be null; negative numbers
            // fail just as 0 does.
            if (response_model.Result <= 0)
            {
                response_model.Message = "Ocurrio un error al actualizar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Same copy-and-count answer as CultivoGet, with a CultivoCuadro_Request as filter.
        /// Casting to object changes only the static type: each element keeps its run-time row
        /// type.
        /// </summary>
        public QueryResultModel CultivosCuadroDetallesGet(CultivoCuadro_Request cultivoCuadro_)
        {
            QueryResultModel result = new QueryResultModel
            {
                Items = _repository.CultivosCuadroDetallesGet(cultivoCuadro_).Select(f => (object)f).ToList<object>(),
            };
            result.TotalCount = result.Items.Count;
            return result;
        }

        /// <summary>
        /// Reads cuadros with the same request type as the detail and tablero reads. Items holds
        /// every returned row and TotalCount their number, and no field reports failure.
        /// </summary>
        public QueryResultModel CultivosCuadrosGet(CultivoCuadro_Request cultivoCuadro_)
        {
            QueryResultModel result = new QueryResultModel
            {
                Items = _repository.CultivosCuadrosGet(cultivoCuadro_).Select(f => (object)f).ToList<object>(),
            };
            result.TotalCount = result.Items.Count;
            return result;
        }

        /// <summary>
        /// Same pattern for the tablero rows. No success flag exists, so an empty Items list with
        /// TotalCount 0 is the only sign that nothing came back.
        /// </summary>
        public QueryResultModel CultivosCuadrosTableroGet(CultivoCuadro_Request cultivoCuadro_)
        {
            QueryResultModel result = new QueryResultModel
            {
                Items = _repository.CultivosCuadrosTableroGet(cultivoCuadro_).Select(f => (object)f).ToList<object>(),
            };
            result.TotalCount = result.Items.Count;
            return result;
        }

        /// <summary>
        /// Adds through a CultivosCuadro_Response object, whose int answer goes to Id. A value such
        /// as 9 gives IsSuccess with the saved text, while 0 gives IsError and the add error text.
        /// </summary>
        public ResponseModelDelete CultivoCuadroAdd(CultivosCuadro_Response cultivoCuadro)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.CultivoCuadroAdd(cultivoCuadro);
            // The same zero boundary as the other ResponseModelDelete writes: 1 is the smallest
            // number that counts as saved.
            if (response_.Id <= 0)
            {
                response_.IsError = true;
                response_.Message = "Ocurrio un error al agregar el registro.";
            }
            else
            {
                response_.IsSuccess = true;
                response_.IsError = false;
                response_.Message = "Dato guardado correctamente.";
            }
            return response_;
        }

        /// <summary>
        /// Update counterpart of CultivoCuadroAdd: same input type, same zero-or-less test, with
        /// the update messages.
        /// </summary>
        public ResponseModelDelete CultivoCuadroUp(CultivosCuadro_Response cultivoCuadro)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.CultivoCuadroUp(cultivoCuadro);
            if (response_.Id <= 0)
            {
                response_.IsError = true;
                response_.Message = "Ocurrio un error al actualizar el registro.";
            }
            else
            {
                response_.IsSuccess = true;
                response_.IsError = false;
                response_.Message = "Dato actualizado correctamente.";
            }
            return response_;
        }

        /// <summary>
        /// Detail rows go in as CultivosCuadroDetalle_Response. The returned number is stored in
        /// Id, and only a positive value is success.
        /// </summary>
        public ResponseModelDelete CultivoCuadroDetalleAdd(CultivosCuadroDetalle_Response cultivoCuadro)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.CultivoCuadroDetalleAdd(cultivoCuadro);
            if (response_.Id <= 0)
            {
                response_.IsError = true;
                response_.Message = "Ocurrio un error al agregar el registro.";
            }
            else
            {
                response_.IsSuccess = true;
                response_.IsError = false;
                response_.Message = "Dato guardado correctamente.";
            }
            return response_;
        }

        /// <summary>
        /// This removal answers ResponseModel&lt;bool&gt;, unlike CultivoCuadroAdd and
        /// CultivoCuadroUp, so callers read IsSuccess and Result rather than IsError and Id.
        /// </summary>
        public ResponseModel<bool> CultivoCuadroRemove(CultivoCuadroModel cultivoCuadro)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.CultivoCuadroRemove(cultivoCuadro);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al eliminar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Updates a detail row with the type the detail add takes. Id holds the repository's
        /// number: 1 sets IsSuccess and the updated text, and 0 sets IsError and the update error
        /// text.
        /// </summary>
        public ResponseModelDelete CultivoCuadroDetalleUpdate(CultivosCuadroDetalle_Response cuadro)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.CultivoCuadroDetalleUpdate(cuadro);
            if (response_.Id <= 0)
            {
                response_.IsError = true;
                response_.Message = "Ocurrio un error al actualizar el registro.";
            }
            else
            {
                response_.IsSuccess = true;
                response_.IsError = false;
                response_.Message = "Dato actualizado correctamente.";
            }
            return response_;
        }
        #endregion

        #region TEMPORADA
        /// <summary>
        /// Reads temporadas through the TemporadaGET alias, which the using list pins to the
        /// Request namespace. Rows are copied to object, and TotalCount is set from the copy.
        /// </summary>
        public QueryResultModel TemporadaGet(TemporadaGET temporada)
        {
            QueryResultModel result = new QueryResultModel
            {
                Items = _repository.TemporadaGet(temporada).Select(f => (object)f).ToList<object>(),
            };
            result.TotalCount = result.Items.Count;
            return result;
        }

        /// <summary>
        /// Filters by a Temporada_SubProyectos_Asesores_Response object and returns the rows as
        /// objects. With no flag or message, an empty list with TotalCount 0 is the only sign that
        /// nothing matched.
        /// </summary>
        public QueryResultModel GetTemporadaCultivoCuadro(Temporada_SubProyectos_Asesores_Response temporada)
        {
            QueryResultModel result = new QueryResultModel
            {
                Items = _repository.GetTemporadaCultivoCuadro(temporada).Select(f => (object)f).ToList<object>(),
            };
            result.TotalCount = result.Items.Count;
            return result;
        }

        /// <summary>
        /// Passes a CultivosCuadro_Response filter straight to the repository. Rows come back as
        /// objects with TotalCount equal to their number, so 4 rows give 4.
        /// </summary>
        public QueryResultModel GetSubProyectoCultivoCuadro(CultivosCuadro_Response temporada)
        {
            QueryResultModel result = new QueryResultModel
            {
                Items = _repository.GetSubProyectoCultivoCuadro(temporada).Select(f => (object)f).ToList<object>(),
            };
            result.TotalCount = result.Items.Count;
            return result;
        }

        /// <summary>
        /// Creates a temporada through the TemporadaModel alias, pinned to the Response namespace.
        /// A positive Id gives IsSuccess and the saved text; zero or less gives IsError and leaves
        /// IsSuccess false.
        /// </summary>
        public ResponseModelDelete TemporadaAdd(TemporadaModel temporada)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.TemporadaAdd(temporada);
            // Id is filled before this test, so the failing number stays visible to the caller
            // next to IsError.
            if (response_.Id <= 0)
            {
                response_.IsError = true;
                response_.Message = "Ocurrio un error al agregar el registro.";
            }
            else
            {
                response_.IsSuccess = true;
                response_.IsError = false;
                response_.Message = "Dato guardado correctamente.";
            }
            return response_;
        }

        /// <summary>
        /// Same model and rule as TemporadaAdd with the update texts; this method does not change
        /// the input object.
        /// </summary>
        public ResponseModelDelete TemporadaUp(TemporadaModel temporada)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.TemporadaUp(temporada);
            if (response_.Id <= 0)
            {
                response_.IsError = true;
                response_.Message = "Ocurrio un error al actualizar el registro.";
            }
            else
            {
                response_.IsSuccess = true;
                response_.IsError = false;
                response_.Message = "Dato actualizado correctamente.";
            }
            return response_;
        }

        /// <summary>
        /// Passes key, then company, to the repository, and the int it returns decides the outcome:
        /// 0 gives IsError with the delete error text, and 1 gives IsSuccess with the deleted text.
        /// </summary>
        public ResponseModelDelete TemporadaRemove(int CveTemporada, int CveEmpresa)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.TemporadaRemove(CveTemporada, CveEmpresa);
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
        #endregion

        #region CAMPOS
        /// <summary>
        /// Reads campos with Campo_RequestModel as filter; rows are copied to object and counted.
        /// The add and update below take Campo_ResponseModel, while the delete takes this request
        /// type.
        /// </summary>
        public QueryResultModel CampoGet(Campo_RequestModel campo_Request)
        {
            QueryResultModel result = new QueryResultModel
            {
                Items = _repository.CampoGet(campo_Request).Select(f => (object)f).ToList<object>(),
            };
            result.TotalCount = result.Items.Count;
            return result;
        }

        /// <summary>
        /// Adds a campo. The repository's int lands in Id: positive means saved, and zero or less
        /// means IsError with the add error text.
        /// </summary>
        public ResponseModelDelete CamposAdd(Campo_ResponseModel campo_Response)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.CamposAdd(campo_Response);
            if (response_.Id <= 0)
            {
                response_.IsError = true;
                response_.Message = "Ocurrio un error al agregar el registro.";
            }
            else
            {
                response_.IsSuccess = true;
                response_.IsError = false;
                response_.Message = "Dato guardado correctamente.";
            }
            return response_;
        }

        /// <summary>
        /// Updates a campo with the same object type as the add; the outcome rests only on whether
        /// Id is above zero.
        /// </summary>
        public ResponseModelDelete CamposUp(Campo_ResponseModel campo_Response)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.CamposUp(campo_Response);
            if (response_.Id <= 0)
            {
                response_.IsError = true;
                response_.Message = "Ocurrio un error al actualizar el registro.";
            }
            else
            {
                response_.IsSuccess = true;
                response_.IsError = false;
                response_.Message = "Dato actualizado correctamente.";
            }
            return response_;
        }

        /// <summary>
        /// Delete takes the request model instead of a key pair. Id above zero sets IsSuccess and
        /// the deleted text; otherwise IsError is set.
        /// </summary>
        public ResponseModelDelete CamposDelete(Campo_RequestModel campo_Request)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.CamposDelete(campo_Request);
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
        #endregion

        #region CULTIVOS VARIEDAD
        /// <summary>
        /// Reads variedades and returns them as objects with a count. The filter goes to the
        /// repository unchanged, and this method adds no paging, so TotalCount is the number of
        /// rows received.
        /// </summary>
        public QueryResultModel CultivosVariedaGet(CultivosVariedad_Request cultivosVariedad_Request)
        {
            QueryResultModel result = new QueryResultModel
            {
                Items = _repository.CultivosVariedaGet(cultivosVariedad_Request).Select(f => (object)f).ToList<object>(),
            };
            result.TotalCount = result.Items.Count;
            return result;
        }

        /// <summary>
        /// Takes the same CultivoCuadro_Request as the cuadro reads but calls the asesores
        /// supervision query; the answer has the same copy-and-count shape.
        /// </summary>
        public QueryResultModel GetCultivoCuadroAsesoresSupervision(CultivoCuadro_Request cultivocuadro)
        {
            QueryResultModel result = new QueryResultModel
            {
                Items = _repository.GetCultivoCuadroAsesoresSupervision(cultivocuadro).Select(f => (object)f).ToList<object>(),
            };
            result.TotalCount = result.Items.Count;
            return result;
        }

        /// <summary>
        /// Adds a variedad. A returned 22 sets Id 22 and IsSuccess, while -1 sets Id -1, IsError
        /// true and the add error text.
        /// </summary>
        public ResponseModelDelete CultivosVariedadAdd(CultivosVariedad_ResponseModel cultivosVariedad_Response)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.CultivosVariedadAdd(cultivosVariedad_Response);
            // Negative and zero answers share this branch, so the caller cannot tell them apart
            // from the flags alone, only from Id.
            if (response_.Id <= 0)
            {
                response_.IsError = true;
                response_.Message = "Ocurrio un error al agregar el registro.";
            }
            else
            {
                response_.IsSuccess = true;
                response_.IsError = false;
                response_.Message = "Dato guardado correctamente.";
            }
            return response_;
        }

        /// <summary>
        /// Update by the same zero-or-less rule, with the updated text on success.
        /// </summary>
        public ResponseModelDelete CultivosVariedadUpdate(CultivosVariedad_ResponseModel cultivosVariedad_Response)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.CultivosVariedadUpdate(cultivosVariedad_Response);
            if (response_.Id <= 0)
            {
                response_.IsError = true;
                response_.Message = "Ocurrio un error al actualizar el registro.";
            }
            else
            {
                response_.IsSuccess = true;
                response_.IsError = false;
                response_.Message = "Dato actualizado correctamente.";
            }
            return response_;
        }

        /// <summary>
        /// The two ints reach the repository as given, and only the number it returns decides the
        /// flags: zero or less gives IsError and the delete error text.
        /// </summary>
        public ResponseModelDelete CultivosVariedadDelete(int CveCultivoVariedad, int CveEmpresa)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.CultivosVariedadDelete(CveCultivoVariedad, CveEmpresa);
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
        #endregion

        #region TIPOS CULTIVO
        /// <summary>
        /// Reads tipos de cultivo with a TiposCultivo_Request. As in each QueryResultModel read
        /// here, rows are cast to object in a fresh list, and TotalCount equals that list's Count.
        /// </summary>
        public QueryResultModel TiposCultivoGet(TiposCultivo_Request tiposCultivo)
        {
            QueryResultModel result = new QueryResultModel
            {
                Items = _repository.TiposCultivoGet(tiposCultivo).Select(f => (object)f).ToList<object>(),
            };
            result.TotalCount = result.Items.Count;
            return result;
        }

        /// <summary>
        /// Adds a type from a TiposCultivo_Response. Id above zero means saved; anything else means
        /// IsError.
        /// </summary>
        public ResponseModelDelete CultivosTipoAdd(TiposCultivo_Response tipos)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.CultivosTipoAdd(tipos);
            // For example, a returned 3 skips this branch and ends with Id 3, IsSuccess true,
            // IsError false and the saved text.
            if (response_.Id <= 0)
            {
                response_.IsError = true;
                response_.Message = "Ocurrio un error al agregar el registro.";
            }
            else
            {
                response_.IsSuccess = true;
                response_.IsError = false;
                response_.Message = "Dato guardado correctamente.";
            }
            return response_;
        }

        /// <summary>
        /// Update with the same object type; Id keeps the repository's number on both branches.
        /// </summary>
        public ResponseModelDelete CultivosTipoUpdate(TiposCultivo_Response tipos)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.CultivosTipoUpdate(tipos);
            if (response_.Id <= 0)
            {
                response_.IsError = true;
                response_.Message = "Ocurrio un error al actualizar el registro.";
            }
            else
            {
                response_.IsSuccess = true;
                response_.IsError = false;
                response_.Message = "Dato actualizado correctamente.";
            }
            return response_;
        }

        /// <summary>
        /// Removes by key and company: key 5 and company 2 go to the repository in that order, and
        /// a returned 1 gives IsSuccess with the deleted text.
        /// </summary>
        public ResponseModelDelete CultivosTipoDelete(int CveCultivosTipo, int CveEmpresa)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.CultivosTipoDelete(CveCultivosTipo, CveEmpresa);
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
        #endregion

        #region ORIGEN CULTIVO
        /// <summary>
        /// Reads origenes de cultivo, filtered by an OrigenCultivo_Request, as a counted object
        /// list.
        /// </summary>
        public QueryResultModel OrigenCultivosGet(OrigenCultivo_Request origen)
        {
            QueryResultModel result = new QueryResultModel
            {
                Items = _repository.OrigenCultivosGet(origen).Select(f => (object)f).ToList<object>(),
            };
            result.TotalCount = result.Items.Count;
            return result;
        }

        /// <summary>
        /// Add takes an OrigenCultivo_Response. Success means Id above zero and sets both flags;
        /// failure sets only IsError and the add error text.
        /// </summary>
        public ResponseModelDelete OrigenCultivosAdd(OrigenCultivo_Response origen)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.OrigenCultivosAdd(origen);
            if (response_.Id <= 0)
            {
                response_.IsError = true;
                response_.Message = "Ocurrio un error al agregar el registro.";
            }
            else
            {
                response_.IsSuccess = true;
                response_.IsError = false;
                response_.Message = "Dato guardado correctamente.";
            }
            return response_;
        }

        /// <summary>
        /// Update by the same rule: IsError is false on success and true on failure, and IsSuccess
        /// is always its opposite.
        /// </summary>
        public ResponseModelDelete OrigenCultivosUpdate(OrigenCultivo_Response origen)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.OrigenCultivosUpdate(origen);
            if (response_.Id <= 0)
            {
                response_.IsError = true;
                response_.Message = "Ocurrio un error al actualizar el registro.";
            }
            else
            {
                response_.IsSuccess = true;
                response_.IsError = false;
                response_.Message = "Dato actualizado correctamente.";
            }
            return response_;
        }

        /// <summary>
        /// Key and company go in and a number comes out; zero or less from the repository reports
        /// IsError with the delete error text.
        /// </summary>
        public ResponseModelDelete OrigenCultivosDelete(int CveCultivoOrigen, int CveEmpresa)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.OrigenCultivosDelete(CveCultivoOrigen, CveEmpresa);
            // A returned 0 and a returned -1 both land here with IsError true; Id keeps which one
            // it was.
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
        #endregion

        #region ETAPAS
        /// <summary>
        /// Reads etapas filtered by an Etapas_Request; the answer holds Items and TotalCount only,
        /// with no success flag.
        /// </summary>
        public QueryResultModel EtapasGet(Etapas_Request etapas)
        {
            QueryResultModel result = new QueryResultModel
            {
                Items = _repository.EtapasGet(etapas).Select(f => (object)f).ToList<object>(),
            };
            result.TotalCount = result.Items.Count;
            return result;
        }

        /// <summary>
        /// Sends an EtapaCultivoCuadro_Etapa to the repository's EtapaCultivoCuadroupFechas. Its
        /// number goes to Id: a positive value gives IsSuccess with the updated text, and zero or
        /// less gives the update error text.
        /// </summary>
        public ResponseModelDelete EtapaCultivoCuadroupFechas(EtapaCultivoCuadro_Etapa etapa)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.EtapaCultivoCuadroupFechas(etapa);
            if (response_.Id <= 0)
            {
                response_.IsError = true;
                response_.Message = "Ocurrio un error al actualizar el registro.";
            }
            else
            {
                response_.IsSuccess = true;
                response_.IsError = false;
                response_.Message = "Dato actualizado correctamente.";
            }
            return response_;
        }

        /// <summary>
        /// Adds with the same EtapaCultivoCuadro_Etapa type. The update below takes Etapa_Response
        /// instead, so the two writes do not share an input type.
        /// </summary>
        public ResponseModelDelete EtapaCultivoCuadroAdd(EtapaCultivoCuadro_Etapa etapa)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.EtapaCultivoCuadroAdd(etapa);
            if (response_.Id <= 0)
            {
                response_.IsError = true;
                response_.Message = "Ocurrio un error al agregar el registro.";
            }
            else
            {
                response_.IsSuccess = true;
                response_.IsError = false;
                response_.Message = "Dato guardado correctamente.";
            }
            return response_;
        }

        /// <summary>
        /// Updates from an Etapa_Response, with the same zero-or-less test on Id and the update
        /// messages.
        /// </summary>
        public ResponseModelDelete EtapaCultivoCuadroUpdate(Etapa_Response etapa)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.EtapaCultivoCuadroUpdate(etapa);
            if (response_.Id <= 0)
            {
                response_.IsError = true;
                response_.Message = "Ocurrio un error al actualizar el registro.";
            }
            else
            {
                response_.IsSuccess = true;
                response_.IsError = false;
                response_.Message = "Dato actualizado correctamente.";
            }
            return response_;
        }

        /// <summary>
        /// Deletes from an Etapa_Response object rather than a key pair; Id above zero gives the
        /// deleted text.
        /// </summary>
        public ResponseModelDelete EtapaCultivoCuadroDelete(Etapa_Response etapa)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.EtapaCultivoCuadroDelete(etapa);
            // IsSuccess is never set on this branch and keeps its default false, so IsError is the
            // flag that reports the failed delete.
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

        /// <summary>
        /// Reads with the Etapa_Response type that update and delete take, and returns the rows as
        /// counted objects.
        /// </summary>
        public QueryResultModel EtapaCultivoCuadrGet(Etapa_Response etapa)
        {
            QueryResultModel result = new QueryResultModel
            {
                Items = _repository.EtapaCultivoCuadrGet(etapa).Select(f => (object)f).ToList<object>(),
            };
            result.TotalCount = result.Items.Count;
            return result;
        }
        #endregion

        #region ETAPAS BITACORA
        /// <summary>
        /// Adds a bitacora entry. Id takes the repository's int, and a positive value reports it
        /// saved.
        /// </summary>
        public ResponseModelDelete EtapasBitacoraAdd(EtapasBitacora etapa)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.EtapasBitacoraAdd(etapa);
            if (response_.Id <= 0)
            {
                response_.IsError = true;
                response_.Message = "Ocurrio un error al agregar el registro.";
            }
            else
            {
                response_.IsSuccess = true;
                response_.IsError = false;
                response_.Message = "Dato guardado correctamente.";
            }
            return response_;
        }

        /// <summary>
        /// Update takes the same EtapasBitacora type as the add; zero or less gives IsError.
        /// </summary>
        public ResponseModelDelete EtapasBitacoraUpdate(EtapasBitacora etapa)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.EtapasBitacoraUpdate(etapa);
            if (response_.Id <= 0)
            {
                response_.IsError = true;
                response_.Message = "Ocurrio un error al actualizar el registro.";
            }
            else
            {
                response_.IsSuccess = true;
                response_.IsError = false;
                response_.Message = "Dato actualizado correctamente.";
            }
            return response_;
        }

        /// <summary>
        /// Delete and read take EtapaBitacoraRequest, while add and update take EtapasBitacora. Id
        /// above zero reports the delete done.
        /// </summary>
        public ResponseModelDelete EtapasBitacoraDelete(EtapaBitacoraRequest etapa)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.EtapasBitacoraDelete(etapa);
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

        /// <summary>
        /// Reads entries by EtapaBitacoraRequest and returns them cast to object with their count.
        /// </summary>
        public QueryResultModel EtapasBitacoraGet(EtapaBitacoraRequest etapa)
        {
            QueryResultModel result = new QueryResultModel
            {
                Items = _repository.EtapasBitacoraGet(etapa).Select(f => (object)f).ToList<object>(),
            };
            result.TotalCount = result.Items.Count;
            return result;
        }
        #endregion

        #region ASESORES SUPERVISION
        /// <summary>
        /// Reads asesores supervision rows. The Asesor_SupervisionRequest filter is also the input
        /// of the add and update calls below.
        /// </summary>
        public QueryResultModel GetAsesoresSupervision(Asesor_SupervisionRequest Supervision)
        {
            QueryResultModel result = new QueryResultModel
            {
                Items = _repository.GetAsesoresSupervision(Supervision).Select(f => (object)f).ToList<object>(),
            };
            result.TotalCount = result.Items.Count;
            return result;
        }

        /// <summary>
        /// Reads detail rows with the Asesores_SupervisionDetalle_Response type that the detail
        /// delete also takes, as a counted object list.
        /// </summary>
        public QueryResultModel GetAsesoresSupervisionDetalle(Asesores_SupervisionDetalle_Response Supervision)
        {
            QueryResultModel result = new QueryResultModel
            {
                Items = _repository.GetAsesoresSupervisionDetalle(Supervision).Select(f => (object)f).ToList<object>(),
            };
            result.TotalCount = result.Items.Count;
            return result;
        }

        /// <summary>
        /// Reads siembra rows for asesores through an Asesores_Siembra_Request; the answer has the
        /// same shape as the other list reads in this region.
        /// </summary>
        public QueryResultModel Asesores_SiembraGet(Asesores_Siembra_Request Supervision)
        {
            QueryResultModel result = new QueryResultModel
            {
                Items = _repository.Asesores_SiembraGet(Supervision).Select(f => (object)f).ToList<object>(),
            };
            result.TotalCount = result.Items.Count;
            return result;
        }

        /// <summary>
        /// Add answers a ResponseModelDelete: a returned 31 sets Id 31 and IsSuccess, and a
        /// returned 0 sets IsError and the add error text.
        /// </summary>
        public ResponseModelDelete AddAsesoresSupervision(Asesor_SupervisionRequest Supervision)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.AddAsesoresSupervision(Supervision);
            if (response_.Id <= 0)
            {
                response_.IsError = true;
                response_.Message = "Ocurrio un error al agregar el registro.";
            }
            else
            {
                response_.IsSuccess = true;
                response_.IsError = false;
                response_.Message = "Dato guardado correctamente.";
            }
            return response_;
        }

        /// <summary>
        /// Update with the same request type. Id holds whatever number the repository gave, and
        /// only a value above zero is success.
        /// </summary>
        public ResponseModelDelete UpdateAsesoresSupervision(Asesor_SupervisionRequest Supervision)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.UpdateAsesoresSupervision(Supervision);
            if (response_.Id <= 0)
            {
                response_.IsError = true;
                response_.Message = "Ocurrio un error al actualizar el registro.";
            }
            else
            {
                response_.IsSuccess = true;
                response_.IsError = false;
                response_.Message = "Dato actualizado correctamente.";
            }
            return response_;
        }

        /// <summary>
        /// Detail add takes Asesores_SupervisionPsRequest, a different type from the detail
        /// delete's input; a positive Id is success.
        /// </summary>
        public ResponseModelDelete AddAsesoresSupervisionDetalle(Asesores_SupervisionPsRequest supervisor)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.AddAsesoresSupervisionDetalle(supervisor);
            if (response_.Id <= 0)
            {
                response_.IsError = true;
                response_.Message = "Ocurrio un error al agregar el registro.";
            }
            else
            {
                response_.IsSuccess = true;
                response_.IsError = false;
                response_.Message = "Dato guardado correctamente.";
            }
            return response_;
        }

        /// <summary>
        /// Detail delete by the zero-or-less rule. On failure IsSuccess keeps its default false and
        /// IsError is set true.
        /// </summary>
        public ResponseModelDelete DeleteAsesoresSupervisionDetalle(Asesores_SupervisionDetalle_Response supervisor)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.DeleteAsesoresSupervisionDetalle(supervisor);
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
        #endregion

        #region ASESORES CULTIVOS / VARIEDADES
        /// <summary>
        /// Reads cultivos for asesores supervision with a CultivoCuadro_Request and returns them as
        /// counted objects.
        /// </summary>
        public QueryResultModel GetAsesoresSupervisionCultivo(CultivoCuadro_Request cultivoCuadro_)
        {
            QueryResultModel result = new QueryResultModel
            {
                Items = _repository.GetAsesoresSupervisionCultivo(cultivoCuadro_).Select(f => (object)f).ToList<object>(),
            };
            result.TotalCount = result.Items.Count;
            return result;
        }

        /// <summary>
        /// Same request type with the variedad query; an empty sequence gives an empty Items list
        /// and TotalCount 0.
        /// </summary>
        public QueryResultModel GetAsesoresSupervisionCultivoVariedad(CultivoCuadro_Request cultivoCuadro_)
        {
            QueryResultModel result = new QueryResultModel
            {
                Items = _repository.GetAsesoresSupervisionCultivoVariedad(cultivoCuadro_).Select(f => (object)f).ToList<object>(),
            };
            result.TotalCount = result.Items.Count;
            return result;
        }
        #endregion

        #region PLAGAS ENFERMEDADES
        /// <summary>
        /// Reads rows with a PlagasEnfermedades_Response filter, the same type the three writes
        /// below take, and returns them as a counted object list.
        /// </summary>
        public QueryResultModel PlagasEnfermedadesGet(PlagasEnfermedades_Response plagasEnfermedades)
        {
            QueryResultModel result = new QueryResultModel
            {
                Items = _repository.PlagasEnfermedadesGet(plagasEnfermedades).Select(f => (object)f).ToList<object>(),
            };
            result.TotalCount = result.Items.Count;
            return result;
        }

        /// <summary>
        /// Add returns the repository's object in Result. Null is failure, and any object, even one
        /// with empty fields, is success.
        /// </summary>
        public ResponseModel<PlagasEnfermedades_Response> PlagasEnfermedadesAdd(PlagasEnfermedades_Response plagasEnfermedades)
        {
            ResponseModel<PlagasEnfermedades_Response> response_model = new ResponseModel<PlagasEnfermedades_Response>();
            response_model.Result = _repository.PlagasEnfermedadesAdd(plagasEnfermedades);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al agregar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Update also returns an object, so success means the repository gave one back, not that
        /// any value changed.
        /// </summary>
        public ResponseModel<PlagasEnfermedades_Response> PlagasEnfermedadesUp(PlagasEnfermedades_Response plagasEnfermedades)
        {
            ResponseModel<PlagasEnfermedades_Response> response_model = new ResponseModel<PlagasEnfermedades_Response>();
            response_model.Result = _repository.PlagasEnfermedadesUp(plagasEnfermedades);
            // Null from the repository is the only case that reaches the update error text.
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al actualizar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Remove returns an object too: null from the repository gives the delete error text, and
        /// any object gives IsSuccess true.
        /// </summary>
        public ResponseModel<PlagasEnfermedades_Response> PlagasEnfermedadesRemove(PlagasEnfermedades_Response plagasEnfermedades)
        {
            ResponseModel<PlagasEnfermedades_Response> response_model = new ResponseModel<PlagasEnfermedades_Response>();
            response_model.Result = _repository.PlagasEnfermedadesRemove(plagasEnfermedades);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al eliminar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }
        #endregion

        #region PROYECCION DE SIEMBRA
        /// <summary>
        /// Reads proyeccion detail rows with the type that add and update take, as a counted object
        /// list.
        /// </summary>
        public QueryResultModel ProyeccionDetalleSiembraGet(ProyeccionSiembraDetalle_Response proyeccionSiembra)
        {
            QueryResultModel result = new QueryResultModel
            {
                Items = _repository.ProyeccionDetalleSiembraGet(proyeccionSiembra).Select(f => (object)f).ToList<object>(),
            };
            result.TotalCount = result.Items.Count;
            return result;
        }

        /// <summary>
        /// Add puts the repository's int in Id. Positive means saved; zero or less means IsError
        /// with the add error text.
        /// </summary>
        public ResponseModelDelete ProyeccionDetalleSiembraAdd(ProyeccionSiembraDetalle_Response proyeccionSiembra)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.ProyeccionDetalleSiembraAdd(proyeccionSiembra);
            if (response_.Id <= 0)
            {
                response_.IsError = true;
                response_.Message = "Ocurrio un error al agregar el registro.";
            }
            else
            {
                response_.IsSuccess = true;
                response_.IsError = false;
                response_.Message = "Dato guardado correctamente.";
            }
            return response_;
        }

        /// <summary>
        /// Update by the same rule, with the update texts.
        /// </summary>
        public ResponseModelDelete ProyeccionDetalleSiembraUpdate(ProyeccionSiembraDetalle_Response proyeccionSiembra)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.ProyeccionDetalleSiembraUpdate(proyeccionSiembra);
            if (response_.Id <= 0)
            {
                response_.IsError = true;
                response_.Message = "Ocurrio un error al actualizar el registro.";
            }
            else
            {
                response_.IsSuccess = true;
                response_.IsError = false;
                response_.Message = "Dato actualizado correctamente.";
            }
            return response_;
        }

        /// <summary>
        /// The two ints go to the repository in key, company order; a positive number back is the
        /// only success.
        /// </summary>
        public ResponseModelDelete ProyeccionSiembraDetalleDelete(int CveProyeccionSiembraDetalle, int CveEmpresa)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.ProyeccionSiembraDetalleDelete(CveProyeccionSiembraDetalle, CveEmpresa);
            // For example, key 8 with company 1 and a returned 0 ends with Id 0, IsError true and
            // IsSuccess false.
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
        #endregion

        #region SIEMBRA
        /// <summary>
        /// Adds a siembra from a Siembra_Response. Id takes the repository's int: 48 means saved,
        /// and 0 means IsError.
        /// </summary>
        public ResponseModelDelete SiembraAdd(Siembra_Response siembra)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.SiembraAdd(siembra);
            if (response_.Id <= 0)
            {
                response_.IsError = true;
                response_.Message = "Ocurrio un error al agregar el registro.";
            }
            else
            {
                response_.IsSuccess = true;
                response_.IsError = false;
                response_.Message = "Dato guardado correctamente.";
            }
            return response_;
        }

        /// <summary>
        /// Update with the same type and the same zero-or-less test.
        /// </summary>
        public ResponseModelDelete SiembraUpdate(Siembra_Response siembra)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.SiembraUpdate(siembra);
            if (response_.Id <= 0)
            {
                response_.IsError = true;
                response_.Message = "Ocurrio un error al actualizar el registro.";
            }
            else
            {
                response_.IsSuccess = true;
                response_.IsError = false;
                response_.Message = "Dato actualizado correctamente.";
            }
            return response_;
        }

        /// <summary>
        /// Delete takes Siembra_Request, the read's filter type, instead of the add's type; a
        /// positive Id gives the deleted text.
        /// </summary>
        public ResponseModelDelete SiembraDelete(Siembra_Request siembra)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.SiembraDelete(siembra);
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

        /// <summary>
        /// Reads siembras as a counted object list; a null from the repository makes Select throw
        /// before any list exists.
        /// </summary>
        public QueryResultModel SiembraGet(Siembra_Request siembra)
        {
            QueryResultModel result = new QueryResultModel
            {
                Items = _repository.SiembraGet(siembra).Select(f => (object)f).ToList<object>(),
            };
            result.TotalCount = result.Items.Count;
            return result;
        }
        #endregion

        #region TIPO TRABAJADOR
        /// <summary>
        /// Add answers only a bool, so no key reaches the caller; false gives the add error text.
        /// </summary>
        public ResponseModel<bool> TipoTrabajadorAdd(TipoTrabajador_Reponse trabajador)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.TipoTrabajadorAdd(trabajador);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al agregar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Update by the bool rule: Result and IsSuccess take the same value.
        /// </summary>
        public ResponseModel<bool> TipoTrabajadorUpdate(TipoTrabajador_Reponse trabajador)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.TipoTrabajadorUpdate(trabajador);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al actualizar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Delete by the bool rule, with the delete error text on false.
        /// </summary>
        public ResponseModel<bool> TipoTrabajadorDelete(TipoTrabajador_Reponse trabajador)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.TipoTrabajadorDelete(trabajador);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al eliminar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// The filter type is TipoTrabajador_Request, while the rows are TipoTrabajador_Reponse,
        /// the type the writes take. A null list fails and an empty list succeeds.
        /// </summary>
        public ResponseModel<List<TipoTrabajador_Reponse>> TipoTrabajadorGet(TipoTrabajador_Request trabajador)
        {
            ResponseModel<List<TipoTrabajador_Reponse>> response_model = new ResponseModel<List<TipoTrabajador_Reponse>>();
            response_model.Result = _repository.TipoTrabajadorGet(trabajador);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }
        #endregion

        #region TRANSPORTE
        /// <summary>
        /// Reads transportes with an Agro_Transporte_Request and returns them as objects with their
        /// count.
        /// </summary>
        public QueryResultModel TransporteGet(Agro_Transporte_Request transporte)
        {
            QueryResultModel result = new QueryResultModel
            {
                Items = _repository.TransporteGet(transporte).Select(f => (object)f).ToList<object>(),
            };
            result.TotalCount = result.Items.Count;
            return result;
        }

        /// <summary>
        /// Add from an Agro_Transporte_Response; a positive Id is the only success.
        /// </summary>
        public ResponseModelDelete TransporteAdd(Agro_Transporte_Response transporte)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.TransporteAdd(transporte);
            if (response_.Id <= 0)
            {
                response_.IsError = true;
                response_.Message = "Ocurrio un error al agregar el registro.";
            }
            else
            {
                response_.IsSuccess = true;
                response_.IsError = false;
                response_.Message = "Dato guardado correctamente.";
            }
            return response_;
        }

        /// <summary>
        /// Update with the same type; IsError and IsSuccess always end opposite.
        /// </summary>
        public ResponseModelDelete TransporteUpdate(Agro_Transporte_Response transporte)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.TransporteUpdate(transporte);
            if (response_.Id <= 0)
            {
                response_.IsError = true;
                response_.Message = "Ocurrio un error al actualizar el registro.";
            }
            else
            {
                response_.IsSuccess = true;
                response_.IsError = false;
                response_.Message = "Dato actualizado correctamente.";
            }
            return response_;
        }

        /// <summary>
        /// Delete takes the request type; zero or less from the repository gives IsError and the
        /// delete error text.
        /// </summary>
        public ResponseModelDelete TransporteDelete(Agro_Transporte_Request transporte)
        {
            var response_ = new ResponseModelDelete();
            response_.Id = _repository.TransporteDelete(transporte);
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
        #endregion

        #region PRENOMINA CONCEPTOS
        /// <summary>
        /// Delete by the bool rule from a Conceptos_Request: false sets IsSuccess false and the
        /// delete error text.
        /// </summary>
        public ResponseModel<bool> PreNominaConceptosDelete(Conceptos_Request conceptos)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.PreNominaConceptosDelete(conceptos);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al eliminar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Reads Conceptos_Response rows with a Conceptos_Request; only a null list is a failure.
        /// </summary>
        public ResponseModel<List<Conceptos_Response>> PreNominaConceptosGet(Conceptos_Request conceptos)
        {
            ResponseModel<List<Conceptos_Response>> response_model = new ResponseModel<List<Conceptos_Response>>();
            response_model.Result = _repository.PreNominaConceptosGet(conceptos);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Add takes the row type Conceptos_Response and answers a bool, so no key comes back.
        /// </summary>
        public ResponseModel<bool> PreNominaConceptosAdd(Conceptos_Response conceptos)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.PreNominaConceptosAdd(conceptos);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al agregar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Update by the bool rule, with the update error text.
        /// </summary>
        public ResponseModel<bool> PreNominaConceptosUpdate(Conceptos_Response conceptos)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.PreNominaConceptosUpdate(conceptos);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al actualizar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Takes only the company key as an int. The list the repository returns for it becomes
        /// Result, and an empty list still counts as success.
        /// </summary>
        public ResponseModel<List<ResponseBitacoraPreNominaGet>> GetBitacoraConceptosPreNomina(int CveEmpresa)
        {
            ResponseModel<List<ResponseBitacoraPreNominaGet>> response_model = new ResponseModel<List<ResponseBitacoraPreNominaGet>>();
            response_model.Result = _repository.GetBitacoraConceptosPreNomina(CveEmpresa);
            // Only this null test separates success from failure; a company with no rows is not an
            // error here.
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Same company-only signature and row type as GetBitacoraConceptosPreNomina, but a
        /// different repository call; null gives the read error text.
        /// </summary>
        public ResponseModel<List<ResponseBitacoraPreNominaGet>> GetBitacoraValidacionNomina(int CveEmpresa)
        {
            ResponseModel<List<ResponseBitacoraPreNominaGet>> response_model = new ResponseModel<List<ResponseBitacoraPreNominaGet>>();
            response_model.Result = _repository.GetBitacoraValidacionNomina(CveEmpresa);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }
        #endregion

        #region ORIGEN PID
        /// <summary>
        /// Delete by the bool rule. The same Origen_Request type serves all four origen calls,
        /// including add and update.
        /// </summary>
        public ResponseModel<bool> OrigenDelete(Origen_Request origen)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.OrigenDelete(origen);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al eliminar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Reads Origen_Response rows; a list of 0 rows is success, and null is the read error.
        /// </summary>
        public ResponseModel<List<Origen_Response>> OrigenGet(Origen_Request origen)
        {
            ResponseModel<List<Origen_Response>> response_model = new ResponseModel<List<Origen_Response>>();
            response_model.Result = _repository.OrigenGet(origen);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Add answers a bool; true gives an empty Message and IsSuccess true.
        /// </summary>
        public ResponseModel<bool> OrigenAdd(Origen_Request origen)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.OrigenAdd(origen);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al agregar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Update by the bool rule, with the update error text.
        /// </summary>
        public ResponseModel<bool> OrigenUpdate(Origen_Request origen)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.OrigenUpdate(origen);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al actualizar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }
        #endregion

        #region CUADROS NOMINA
        /// <summary>
        /// Reads nomina rows for cultivos cuadros with the same model as filter and row; null
        /// fails.
        /// </summary>
        public ResponseModel<List<CultivosCuadrosNominaModel>> CultivosCuadrosNominaGet(CultivosCuadrosNominaModel cnom)
        {
            ResponseModel<List<CultivosCuadrosNominaModel>> response_model = new ResponseModel<List<CultivosCuadrosNominaModel>>();
            response_model.Result = _repository.CultivosCuadrosNominaGet(cnom);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// One call serves both add and update. Whichever the repository does, a null answer gives
        /// the add error text, and any returned object is success.
        /// </summary>
        public ResponseModel<CultivosCuadrosNominaModel> CultivosCuadrosNominaAddUp(CultivosCuadrosNominaModel cnom)
        {
            ResponseModel<CultivosCuadrosNominaModel> response_model = new ResponseModel<CultivosCuadrosNominaModel>();
            response_model.Result = _repository.CultivosCuadrosNominaAddUp(cnom);
            // Because one method covers both cases, a failed update also reports the add error
            // text.
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al agregar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Remove by the bool rule, with the delete error text on false.
        /// </summary>
        public ResponseModel<bool> CultivosCuadrosNominaRemove(CultivosCuadrosNominaModel cnom)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.CultivosCuadrosNominaRemove(cnom);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al eliminar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }
        #endregion

        #region DEPARTAMENTO
        /// <summary>
        /// Delete takes a Departamento_Request; false from the repository gives the delete error
        /// text.
        /// </summary>
        public ResponseModel<bool> DepartamentoDelete(Departamento_Request departamento)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.DepartamentoDelete(departamento);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al eliminar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Reads Departamento_Response rows; only a null list fails.
        /// </summary>
        public ResponseModel<List<Departamento_Response>> Departamentoget(Departamento_Request departamento)
        {
            ResponseModel<List<Departamento_Response>> response_model = new ResponseModel<List<Departamento_Response>>();
            response_model.Result = _repository.Departamentoget(departamento);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Add answers a bool; the same request type is used for add, update and delete.
        /// </summary>
        public ResponseModel<bool> DepartamentoAdd(Departamento_Request departamento)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.DepartamentoAdd(departamento);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al agregar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Update by the bool rule: false gives IsSuccess false and the update error text.
        /// </summary>
        public ResponseModel<bool> DepartamentoUpdate(Departamento_Request departamento)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.DepartamentoUpdate(departamento);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al actualizar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }
        #endregion

        #region TIPO SIEMBRA
        /// <summary>
        /// Deletes by key and company and answers a bool, unlike the other key-pair deletes in this
        /// class, which answer ResponseModelDelete.
        /// </summary>
        public ResponseModel<bool> TipoSiembraDelete(int CveTipoSiembra, int CveEmpresa)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.TipoSiembraDelete(CveTipoSiembra, CveEmpresa);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al eliminar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Reads TipoSiembra_Response rows with a TipoSiembra_Request; an empty list is success.
        /// </summary>
        public ResponseModel<List<TipoSiembra_Response>> TipoSiembraGet(TipoSiembra_Request tipoSiembra_)
        {
            ResponseModel<List<TipoSiembra_Response>> response_model = new ResponseModel<List<TipoSiembra_Response>>();
            response_model.Result = _repository.TipoSiembraGet(tipoSiembra_);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Add returns the repository's int in Result, and zero or less fails: 0 gives the add
        /// error text with Result 0, while 12 gives success with Result 12.
        /// </summary>
        public ResponseModel<int> TipoSiembraAdd(TipoSiembra_Response tipoSiembra_)
        {
            ResponseModel<int> response_model = new ResponseModel<int>();
            response_model.Result = _repository.TipoSiembraAdd(tipoSiembra_);
            // As with the other int answers, Result keeps the number on both branches, so a failed
            // add still shows what the repository returned.
            if (response_model.Result <= 0)
            {
                response_model.Message = "Ocurrio un error al agregar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Update answers a bool, although add answers an int; false gives the update error text.
        /// </summary>
        public ResponseModel<bool> TipoSiembraUp(TipoSiembra_Response tipoSiembra_)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.TipoSiembraUp(tipoSiembra_);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al actualizar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }
        #endregion

        #region ORDEN PRODUCCION
        /// <summary>
        /// Reads ConceptosPrenominaPartidaGetModel rows with the same type as filter; only null
        /// fails.
        /// </summary>
        public ResponseModel<List<ConceptosPrenominaPartidaGetModel>> ConceptosPrenominaPartidaGet(ConceptosPrenominaPartidaGetModel OrdenProduccion_)
        {
            ResponseModel<List<ConceptosPrenominaPartidaGetModel>> response_model = new ResponseModel<List<ConceptosPrenominaPartidaGetModel>>();
            response_model.Result = _repository.ConceptosPrenominaPartidaGet(OrdenProduccion_);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Add returns an int: 104 gives IsSuccess true and Result 104, while -1 gives IsSuccess
        /// false and Result -1.
        /// </summary>
        public ResponseModel<int> OrdenProduccionAdd(RequestOrdenProduccion OrdenProduccion_)
        {
            ResponseModel<int> response_model = new ResponseModel<int>();
            response_model.Result = _repository.OrdenProduccionAdd(OrdenProduccion_);
            if (response_model.Result <= 0)
            {
                response_model.Message = "Ocurrio un error al agregar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Update answers a bool for the same RequestOrdenProduccion type.
        /// </summary>
        public ResponseModel<bool> OrdenProduccionUp(RequestOrdenProduccion OrdenProduccion_)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.OrdenProduccionUp(OrdenProduccion_);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al actualizar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Reads ResponseOrdenProduccion rows. RequestOrdenProduccion is the input of every orden
        /// produccion read below, and each calls its own repository method.
        /// </summary>
        public ResponseModel<List<ResponseOrdenProduccion>> OrdenProduccionGet(RequestOrdenProduccion OrdenProduccion_)
        {
            ResponseModel<List<ResponseOrdenProduccion>> response_model = new ResponseModel<List<ResponseOrdenProduccion>>();
            response_model.Result = _repository.OrdenProduccionGet(OrdenProduccion_);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Reads etapa rows for the request; only a null list is a failure.
        /// </summary>
        public ResponseModel<List<ResponseOrdenProduccion_etapas>> OrdenProduccion_EtapasGet(RequestOrdenProduccion OrdenProduccion_)
        {
            ResponseModel<List<ResponseOrdenProduccion_etapas>> response_model = new ResponseModel<List<ResponseOrdenProduccion_etapas>>();
            response_model.Result = _repository.OrdenProduccion_EtapasGet(OrdenProduccion_);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Reads ejecutivo rows, and the list goes to Result unchanged.
        /// </summary>
        public ResponseModel<List<ResponseOrdenProduccion_ejecutivo>> OrdenProduccion_EjecutivoGet(RequestOrdenProduccion OrdenProduccion_)
        {
            ResponseModel<List<ResponseOrdenProduccion_ejecutivo>> response_model = new ResponseModel<List<ResponseOrdenProduccion_ejecutivo>>();
            response_model.Result = _repository.OrdenProduccion_EjecutivoGet(OrdenProduccion_);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Reads ResponseOrdenProduccion_semilla rows; empty lists succeed.
        /// </summary>
        public ResponseModel<List<ResponseOrdenProduccion_semilla>> OrdenProduccion_SemillaRecibidasGet(RequestOrdenProduccion OrdenProduccion_)
        {
            ResponseModel<List<ResponseOrdenProduccion_semilla>> response_model = new ResponseModel<List<ResponseOrdenProduccion_semilla>>();
            response_model.Result = _repository.OrdenProduccion_SemillaRecibidasGet(OrdenProduccion_);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Reads ResponseOrdenProduccion_siembra rows; null gives the read error text.
        /// </summary>
        public ResponseModel<List<ResponseOrdenProduccion_siembra>> OrdenProduccion_SiembraRealizadaGet(RequestOrdenProduccion OrdenProduccion_)
        {
            ResponseModel<List<ResponseOrdenProduccion_siembra>> response_model = new ResponseModel<List<ResponseOrdenProduccion_siembra>>();
            response_model.Result = _repository.OrdenProduccion_SiembraRealizadaGet(OrdenProduccion_);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Returns the same row type as OrdenProduccionGet from a different repository call, with
        /// identical wrapper logic.
        /// </summary>
        public ResponseModel<List<ResponseOrdenProduccion>> OrdenProduccion_FechaGet(RequestOrdenProduccion OrdenProduccion_)
        {
            ResponseModel<List<ResponseOrdenProduccion>> response_model = new ResponseModel<List<ResponseOrdenProduccion>>();
            response_model.Result = _repository.OrdenProduccion_FechaGet(OrdenProduccion_);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Delete by the bool rule: Result false and IsSuccess false always go together.
        /// </summary>
        public ResponseModel<bool> OrdenProduccionDelete(RequestOrdenProduccion OrdenProduccion_)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.OrdenProduccionDelete(OrdenProduccion_);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al eliminar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }
        #endregion

        #region OPBITACORA
        /// <summary>
        /// Adds a bitacora entry. The repository's int is Result, and a value above zero is
        /// success.
        /// </summary>
        public ResponseModel<int> OrdenProduccionBitacoraAdd(RequestOrdenProduccionBitacora OrdenProduccionBitacora_)
        {
            ResponseModel<int> response_model = new ResponseModel<int>();
            response_model.Result = _repository.OrdenProduccionBitacoraAdd(OrdenProduccionBitacora_);
            // For example, 1 passes and 0 fails; the add error text is the only message a failure
            // carries.
            if (response_model.Result <= 0)
            {
                response_model.Message = "Ocurrio un error al agregar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Reads bitacora rows with the same request type as the add; null gives the read error
        /// text.
        /// </summary>
        public ResponseModel<List<ResponseOrdenProduccionBitacora>> OrdenProduccionBitacoraGet(RequestOrdenProduccionBitacora OrdenProduccionBitacora_)
        {
            ResponseModel<List<ResponseOrdenProduccionBitacora>> response_model = new ResponseModel<List<ResponseOrdenProduccionBitacora>>();
            response_model.Result = _repository.OrdenProduccionBitacoraGet(OrdenProduccionBitacora_);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }
        #endregion

        #region OPCHAROLAS
        /// <summary>
        /// Reads NaveModel rows with NaveModel as filter; null fails and zero rows succeed.
        /// </summary>
        public ResponseModel<List<NaveModel>> NaveInjertoGet(NaveModel NaveModel_)
        {
            ResponseModel<List<NaveModel>> response_model = new ResponseModel<List<NaveModel>>();
            response_model.Result = _repository.NaveInjertoGet(NaveModel_);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Same type and wrapper as NaveInjertoGet, with a different repository call.
        /// </summary>
        public ResponseModel<List<NaveModel>> NaveSiembraGet(NaveModel NaveModel_)
        {
            ResponseModel<List<NaveModel>> response_model = new ResponseModel<List<NaveModel>>();
            response_model.Result = _repository.NaveSiembraGet(NaveModel_);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Reads ResponseProgramaSiembra rows from a RequestProgramaSiembra; the four reads below
        /// share these two types.
        /// </summary>
        public ResponseModel<List<ResponseProgramaSiembra>> ProgramaSiembraGet(RequestProgramaSiembra programaSiembra_)
        {
            ResponseModel<List<ResponseProgramaSiembra>> response_model = new ResponseModel<List<ResponseProgramaSiembra>>();
            response_model.Result = _repository.ProgramaSiembraGet(programaSiembra_);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Same types with the charolas query; an empty list still gives IsSuccess true.
        /// </summary>
        public ResponseModel<List<ResponseProgramaSiembra>> ProgramaSiembraCharolasGet(RequestProgramaSiembra programaSiembra_)
        {
            ResponseModel<List<ResponseProgramaSiembra>> response_model = new ResponseModel<List<ResponseProgramaSiembra>>();
            response_model.Result = _repository.ProgramaSiembraCharolasGet(programaSiembra_);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Same types with the siembra real query; only null gives the read error text.
        /// </summary>
        public ResponseModel<List<ResponseProgramaSiembra>> SiembraRealGet(RequestProgramaSiembra siembraReal_)
        {
            ResponseModel<List<ResponseProgramaSiembra>> response_model = new ResponseModel<List<ResponseProgramaSiembra>>();
            response_model.Result = _repository.SiembraRealGet(siembraReal_);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Same types again; Result holds the repository's list exactly as returned.
        /// </summary>
        public ResponseModel<List<ResponseProgramaSiembra>> SiembraRealCharolasGet(RequestProgramaSiembra siembraReal_)
        {
            ResponseModel<List<ResponseProgramaSiembra>> response_model = new ResponseModel<List<ResponseProgramaSiembra>>();
            response_model.Result = _repository.SiembraRealCharolasGet(siembraReal_);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Reads ResponseOrdenProduccion rows for charolas; the wrapper matches OrdenProduccionGet.
        /// </summary>
        public ResponseModel<List<ResponseOrdenProduccion>> OrdenProduccionCharolasGet(RequestOrdenProduccion OrdenProduccion_)
        {
            ResponseModel<List<ResponseOrdenProduccion>> response_model = new ResponseModel<List<ResponseOrdenProduccion>>();
            response_model.Result = _repository.OrdenProduccionCharolasGet(OrdenProduccion_);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }
        #endregion

        #region AGROCONCEPTO
        /// <summary>
        /// Reads AgroConceptoModel rows with the same model as filter; null fails.
        /// </summary>
        public ResponseModel<List<AgroConceptoModel>> AgroConceptoVinculoGet(AgroConceptoModel requesconceptos)
        {
            ResponseModel<List<AgroConceptoModel>> response_model = new ResponseModel<List<AgroConceptoModel>>();
            response_model.Result = _repository.AgroConceptoVinculoGet(requesconceptos);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Update returns a list rather than a flag, so success means the repository returned a
        /// list, even an empty one; null gives the update error text.
        /// </summary>
        public ResponseModel<List<AgroConceptoModel>> AgroConceptoVinculoUp(AgroConceptoModel requesconceptos)
        {
            ResponseModel<List<AgroConceptoModel>> response_model = new ResponseModel<List<AgroConceptoModel>>();
            response_model.Result = _repository.AgroConceptoVinculoUp(requesconceptos);
            // No row in the returned list is inspected, so the flags reflect only whether a list
            // came back.
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al actualizar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Remove also returns a list, and the same null-only test decides the outcome.
        /// </summary>
        public ResponseModel<List<AgroConceptoModel>> AgroConceptoVinculoRemove(AgroConceptoModel requesconceptos)
        {
            ResponseModel<List<AgroConceptoModel>> response_model = new ResponseModel<List<AgroConceptoModel>>();
            response_model.Result = _repository.AgroConceptoVinculoRemove(requesconceptos);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al eliminar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }
        #endregion

        #region POZOS RIEGO
        /// <summary>
        /// Reads CostosIndirectosResponse rows from a CostosIndirectosRequest; only a null list
        /// fails.
        /// </summary>
        public ResponseModel<List<CostosIndirectosResponse>> CostosIndirectos(CostosIndirectosRequest request)
        {
            ResponseModel<List<CostosIndirectosResponse>> response_model = new ResponseModel<List<CostosIndirectosResponse>>();
            response_model.Result = _repository.CostosIndirectos(request);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Reads PozoRiegoResponse rows with the same type as filter.
        /// </summary>
        public ResponseModel<List<PozoRiegoResponse>> PozoRiegoGet(PozoRiegoResponse request)
        {
            ResponseModel<List<PozoRiegoResponse>> response_model = new ResponseModel<List<PozoRiegoResponse>>();
            response_model.Result = _repository.PozoRiegoGet(request);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Add returns a list. A null list gives the add error text, and any list, even an empty
        /// one, gives success.
        /// </summary>
        public ResponseModel<List<PozoRiegoResponse>> PozoRiegoAdd(PozoRiegoResponse request)
        {
            ResponseModel<List<PozoRiegoResponse>> response_model = new ResponseModel<List<PozoRiegoResponse>>();
            response_model.Result = _repository.PozoRiegoAdd(request);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al agregar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Update returns a list by the same null rule.
        /// </summary>
        public ResponseModel<List<PozoRiegoResponse>> PozoRiegoUp(PozoRiegoResponse request)
        {
            ResponseModel<List<PozoRiegoResponse>> response_model = new ResponseModel<List<PozoRiegoResponse>>();
            response_model.Result = _repository.PozoRiegoUp(request);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al actualizar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Remove returns a list; null gives the delete error text.
        /// </summary>
        public ResponseModel<List<PozoRiegoResponse>> PozoRiegoRemove(PozoRiegoResponse request)
        {
            ResponseModel<List<PozoRiegoResponse>> response_model = new ResponseModel<List<PozoRiegoResponse>>();
            response_model.Result = _repository.PozoRiegoRemove(request);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al eliminar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Reads control riego OP rows. PozosRiegoControlRiegoResponse is both filter and row type
        /// for all eight control riego calls.
        /// </summary>
        public ResponseModel<List<PozosRiegoControlRiegoResponse>> PozosRiegoControlRiegoOPGET(PozosRiegoControlRiegoResponse request)
        {
            ResponseModel<List<PozosRiegoControlRiegoResponse>> response_model = new ResponseModel<List<PozosRiegoControlRiegoResponse>>();
            response_model.Result = _repository.PozosRiegoControlRiegoOPGET(request);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Add returns a list; null fails with the add error text.
        /// </summary>
        public ResponseModel<List<PozosRiegoControlRiegoResponse>> PozosRiegoControlRiegoOPAdd(PozosRiegoControlRiegoResponse request)
        {
            ResponseModel<List<PozosRiegoControlRiegoResponse>> response_model = new ResponseModel<List<PozosRiegoControlRiegoResponse>>();
            response_model.Result = _repository.PozosRiegoControlRiegoOPAdd(request);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al agregar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Update returns a list by the null rule.
        /// </summary>
        public ResponseModel<List<PozosRiegoControlRiegoResponse>> PozosRiegoControlRiegoOPUp(PozosRiegoControlRiegoResponse request)
        {
            ResponseModel<List<PozosRiegoControlRiegoResponse>> response_model = new ResponseModel<List<PozosRiegoControlRiegoResponse>>();
            response_model.Result = _repository.PozosRiegoControlRiegoOPUp(request);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al actualizar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Remove returns a list; the outcome is read from IsSuccess, because the list's size is
        /// never checked.
        /// </summary>
        public ResponseModel<List<PozosRiegoControlRiegoResponse>> PozosRiegoControlRiegoOPRemove(PozosRiegoControlRiegoResponse request)
        {
            ResponseModel<List<PozosRiegoControlRiegoResponse>> response_model = new ResponseModel<List<PozosRiegoControlRiegoResponse>>();
            response_model.Result = _repository.PozosRiegoControlRiegoOPRemove(request);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al eliminar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Same type as the OP reads but a different repository call; only null fails.
        /// </summary>
        public ResponseModel<List<PozosRiegoControlRiegoResponse>> PozosRiegoControlRiegoGET(PozosRiegoControlRiegoResponse request)
        {
            ResponseModel<List<PozosRiegoControlRiegoResponse>> response_model = new ResponseModel<List<PozosRiegoControlRiegoResponse>>();
            response_model.Result = _repository.PozosRiegoControlRiegoGET(request);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Add by the null rule: any list in Result means IsSuccess true.
        /// </summary>
        public ResponseModel<List<PozosRiegoControlRiegoResponse>> PozosRiegoControlRiegoAdd(PozosRiegoControlRiegoResponse request)
        {
            ResponseModel<List<PozosRiegoControlRiegoResponse>> response_model = new ResponseModel<List<PozosRiegoControlRiegoResponse>>();
            response_model.Result = _repository.PozosRiegoControlRiegoAdd(request);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al agregar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Update by the null rule, with the update error text on null.
        /// </summary>
        public ResponseModel<List<PozosRiegoControlRiegoResponse>> PozosRiegoControlRiegoUp(PozosRiegoControlRiegoResponse request)
        {
            ResponseModel<List<PozosRiegoControlRiegoResponse>> response_model = new ResponseModel<List<PozosRiegoControlRiegoResponse>>();
            response_model.Result = _repository.PozosRiegoControlRiegoUp(request);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al actualizar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Remove by the null rule, with the delete error text on null.
        /// </summary>
        public ResponseModel<List<PozosRiegoControlRiegoResponse>> PozosRiegoControlRiegoRemove(PozosRiegoControlRiegoResponse request)
        {
            ResponseModel<List<PozosRiegoControlRiegoResponse>> response_model = new ResponseModel<List<PozosRiegoControlRiegoResponse>>();
            response_model.Result = _repository.PozosRiegoControlRiegoRemove(request);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al eliminar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Reads extraccion rows. PozosRiegoExtraccionResponse is both filter and row type for the
        /// four extraccion calls.
        /// </summary>
        public ResponseModel<List<PozosRiegoExtraccionResponse>> PozosRiegoExtraccionGet(PozosRiegoExtraccionResponse request)
        {
            ResponseModel<List<PozosRiegoExtraccionResponse>> response_model = new ResponseModel<List<PozosRiegoExtraccionResponse>>();
            response_model.Result = _repository.PozosRiegoExtraccionGet(request);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Add returns a list; null gives the add error text.
        /// </summary>
        public ResponseModel<List<PozosRiegoExtraccionResponse>> PozosRiegoExtraccionAdd(PozosRiegoExtraccionResponse request)
        {
            ResponseModel<List<PozosRiegoExtraccionResponse>> response_model = new ResponseModel<List<PozosRiegoExtraccionResponse>>();
            response_model.Result = _repository.PozosRiegoExtraccionAdd(request);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al agregar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Update returns a list; null gives the update error text.
        /// </summary>
        public ResponseModel<List<PozosRiegoExtraccionResponse>> PozosRiegoExtraccionUp(PozosRiegoExtraccionResponse request)
        {
            ResponseModel<List<PozosRiegoExtraccionResponse>> response_model = new ResponseModel<List<PozosRiegoExtraccionResponse>>();
            response_model.Result = _repository.PozosRiegoExtraccionUp(request);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al actualizar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Remove returns a list; null gives the delete error text.
        /// </summary>
        public ResponseModel<List<PozosRiegoExtraccionResponse>> PozosRiegoExtraccionRemove(PozosRiegoExtraccionResponse request)
        {
            ResponseModel<List<PozosRiegoExtraccionResponse>> response_model = new ResponseModel<List<PozosRiegoExtraccionResponse>>();
            response_model.Result = _repository.PozosRiegoExtraccionRemove(request);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al eliminar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }
        #endregion

        #region ORDENPRODUCCIONDETALLE
        /// <summary>
        /// Add returns an int in Result. Zero or less fails, and Result still holds the
        /// repository's number.
        /// </summary>
        public ResponseModel<int> OrdenProduccionDetalleAdd(RequestOrdenProduccionDetalle OrdenProduccionDetalle_)
        {
            ResponseModel<int> response_model = new ResponseModel<int>();
            response_model.Result = _repository.OrdenProduccionDetalleAdd(OrdenProduccionDetalle_);
            if (response_model.Result <= 0)
            {
                response_model.Message = "Ocurrio un error al agregar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Update answers a bool for the same RequestOrdenProduccionDetalle type.
        /// </summary>
        public ResponseModel<bool> OrdenProduccionDetalleUp(RequestOrdenProduccionDetalle OrdenProduccionDetalle_)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.OrdenProduccionDetalleUp(OrdenProduccionDetalle_);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al actualizar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Reads ResponseOrdenProduccionDetalle rows. The three reads below return the same row
        /// type from different repository calls.
        /// </summary>
        public ResponseModel<List<ResponseOrdenProduccionDetalle>> OrdenProduccionDetalleGet(RequestOrdenProduccionDetalle OrdenProduccionDetalle_)
        {
            ResponseModel<List<ResponseOrdenProduccionDetalle>> response_model = new ResponseModel<List<ResponseOrdenProduccionDetalle>>();
            response_model.Result = _repository.OrdenProduccionDetalleGet(OrdenProduccionDetalle_);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Delete by the bool rule, with the delete error text on false.
        /// </summary>
        public ResponseModel<bool> OrdenProduccionDetalleDelete(RequestOrdenProduccionDetalle OrdenProduccionDetalle_)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.OrdenProduccionDetalleDelete(OrdenProduccionDetalle_);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al eliminar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Variedad read with the detail types; only null fails.
        /// </summary>
        public ResponseModel<List<ResponseOrdenProduccionDetalle>> VariedadOrdenProduccionDetalleGet(RequestOrdenProduccionDetalle OrdenProduccionDetalle_)
        {
            ResponseModel<List<ResponseOrdenProduccionDetalle>> response_model = new ResponseModel<List<ResponseOrdenProduccionDetalle>>();
            response_model.Result = _repository.VariedadOrdenProduccionDetalleGet(OrdenProduccionDetalle_);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Cultivos read with the detail types; an empty list is success.
        /// </summary>
        public ResponseModel<List<ResponseOrdenProduccionDetalle>> CultivosOrdenProduccionDetalleGet(RequestOrdenProduccionDetalle OrdenProduccionDetalle_)
        {
            ResponseModel<List<ResponseOrdenProduccionDetalle>> response_model = new ResponseModel<List<ResponseOrdenProduccionDetalle>>();
            response_model.Result = _repository.CultivosOrdenProduccionDetalleGet(OrdenProduccionDetalle_);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Tipos de siembra read with the detail types; Result takes the list as given.
        /// </summary>
        public ResponseModel<List<ResponseOrdenProduccionDetalle>> TiposSiembraOrdenProduccionDetalleGet(RequestOrdenProduccionDetalle OrdenProduccionDetalle_)
        {
            ResponseModel<List<ResponseOrdenProduccionDetalle>> response_model = new ResponseModel<List<ResponseOrdenProduccionDetalle>>();
            response_model.Result = _repository.TiposSiembraOrdenProduccionDetalleGet(OrdenProduccionDetalle_);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Reads ResponseCantidadOP rows from a RequestCantidadOP; only null fails.
        /// </summary>
        public ResponseModel<List<ResponseCantidadOP>> OPCantidad(RequestCantidadOP OrdenProduccionDetalle_)
        {
            ResponseModel<List<ResponseCantidadOP>> response_model = new ResponseModel<List<ResponseCantidadOP>>();
            response_model.Result = _repository.OPCantidad(OrdenProduccionDetalle_);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }
        #endregion

        #region SEMILLASRECIBIDAS
        /// <summary>
        /// Add returns an int: 7 gives IsSuccess true, and 0 gives the add error text.
        /// </summary>
        public ResponseModel<int> SemillasRecibidasAdd(RequestSemillasRecibidas SemillasRecibidas_)
        {
            ResponseModel<int> response_model = new ResponseModel<int>();
            response_model.Result = _repository.SemillasRecibidasAdd(SemillasRecibidas_);
            if (response_model.Result <= 0)
            {
                response_model.Message = "Ocurrio un error al agregar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Update answers a bool, so no number comes back on update.
        /// </summary>
        public ResponseModel<bool> SemillasRecibidasUp(RequestSemillasRecibidas SemillasRecibidas_)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.SemillasRecibidasUp(SemillasRecibidas_);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al actualizar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Reads ResponseSemillasRecibidas rows with the add's request type as filter.
        /// </summary>
        public ResponseModel<List<ResponseSemillasRecibidas>> SemillasRecibidasGet(RequestSemillasRecibidas SemillasRecibidas_)
        {
            ResponseModel<List<ResponseSemillasRecibidas>> response_model = new ResponseModel<List<ResponseSemillasRecibidas>>();
            response_model.Result = _repository.SemillasRecibidasGet(SemillasRecibidas_);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Delete by the bool rule.
        /// </summary>
        public ResponseModel<bool> SemillasRecibidasDelete(RequestSemillasRecibidas SemillasRecibidas_)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.SemillasRecibidasDelete(SemillasRecibidas_);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al eliminar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }
        #endregion

        #region DESARROLLO AGRONOMICO
        /// <summary>
        /// Add returns the repository's int; values above zero succeed, and Result keeps the number
        /// either way.
        /// </summary>
        public ResponseModel<int> DesarrolloAgronomicoAdd(RequestDesarrolloAgronomico DesarrolloAgronomico_)
        {
            ResponseModel<int> response_model = new ResponseModel<int>();
            response_model.Result = _repository.DesarrolloAgronomicoAdd(DesarrolloAgronomico_);
            // For example, a returned -5 fails here and ends with Result -5, IsSuccess false and
            // the add error text.
            if (response_model.Result <= 0)
            {
                response_model.Message = "Ocurrio un error al agregar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Update answers a bool from the same RequestDesarrolloAgronomico.
        /// </summary>
        public ResponseModel<bool> DesarrolloAgronomicoUp(RequestDesarrolloAgronomico DesarrolloAgronomico_)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.DesarrolloAgronomicoUp(DesarrolloAgronomico_);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al actualizar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Reads ResponseDesarrolloAgronomico rows; only a null list fails.
        /// </summary>
        public ResponseModel<List<ResponseDesarrolloAgronomico>> DesarrolloAgronomicoGet(RequestDesarrolloAgronomico DesarrolloAgronomico_)
        {
            ResponseModel<List<ResponseDesarrolloAgronomico>> response_model = new ResponseModel<List<ResponseDesarrolloAgronomico>>();
            response_model.Result = _repository.DesarrolloAgronomicoGet(DesarrolloAgronomico_);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Delete by the bool rule.
        /// </summary>
        public ResponseModel<bool> DesarrolloAgronomicoDelete(RequestDesarrolloAgronomico DesarrolloAgronomico_)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.DesarrolloAgronomicoDelete(DesarrolloAgronomico_);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al eliminar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }
        #endregion

        #region PROGRAMA
        /// <summary>
        /// Add returns an int; zero or less gives the add error text.
        /// </summary>
        public ResponseModel<int> ProgramaAdd(RequestPrograma Programa_)
        {
            ResponseModel<int> response_model = new ResponseModel<int>();
            response_model.Result = _repository.ProgramaAdd(Programa_);
            if (response_model.Result <= 0)
            {
                response_model.Message = "Ocurrio un error al agregar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Update answers a bool.
        /// </summary>
        public ResponseModel<bool> ProgramaUp(RequestPrograma Programa_)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.ProgramaUp(Programa_);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al actualizar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Reads ResponsePrograma rows with the same RequestPrograma type as the writes.
        /// </summary>
        public ResponseModel<List<ResponsePrograma>> ProgramaGet(RequestPrograma Programa_)
        {
            ResponseModel<List<ResponsePrograma>> response_model = new ResponseModel<List<ResponsePrograma>>();
            response_model.Result = _repository.ProgramaGet(Programa_);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Delete by the bool rule, with the delete error text on false.
        /// </summary>
        public ResponseModel<bool> ProgramaDelete(RequestPrograma Programa_)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.ProgramaDelete(Programa_);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al eliminar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }
        #endregion

        #region SIEMBRAOP
        /// <summary>
        /// Add returns an int; 20 gives IsSuccess true and Result 20.
        /// </summary>
        public ResponseModel<int> SiembraOPAdd(RequestSiembraOP SiembraOP_)
        {
            ResponseModel<int> response_model = new ResponseModel<int>();
            response_model.Result = _repository.SiembraOPAdd(SiembraOP_);
            if (response_model.Result <= 0)
            {
                response_model.Message = "Ocurrio un error al agregar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Update answers a bool.
        /// </summary>
        public ResponseModel<bool> SiembraOPUp(RequestSiembraOP SiembraOP_)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.SiembraOPUp(SiembraOP_);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al actualizar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Reads ResponseSiembraOP rows; empty lists succeed.
        /// </summary>
        public ResponseModel<List<ResponseSiembraOP>> SiembraOPGet(RequestSiembraOP SiembraOP_)
        {
            ResponseModel<List<ResponseSiembraOP>> response_model = new ResponseModel<List<ResponseSiembraOP>>();
            response_model.Result = _repository.SiembraOPGet(SiembraOP_);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Delete by the bool rule.
        /// </summary>
        public ResponseModel<bool> SiembraOPDelete(RequestSiembraOP SiembraOP_)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.SiembraOPDelete(SiembraOP_);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al eliminar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }
        #endregion

        #region INJERTOOP
        /// <summary>
        /// Add returns an int; zero or less fails, with Result still holding the number.
        /// </summary>
        public ResponseModel<int> InjertoOPAdd(RequestInjertoOP InjertoOP_)
        {
            ResponseModel<int> response_model = new ResponseModel<int>();
            response_model.Result = _repository.InjertoOPAdd(InjertoOP_);
            if (response_model.Result <= 0)
            {
                response_model.Message = "Ocurrio un error al agregar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Update answers a bool from the same RequestInjertoOP.
        /// </summary>
        public ResponseModel<bool> InjertoOPUp(RequestInjertoOP InjertoOP_)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.InjertoOPUp(InjertoOP_);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al actualizar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Reads ResponseInjertoOP rows; only null fails.
        /// </summary>
        public ResponseModel<List<ResponseInjertoOP>> InjertoOPGet(RequestInjertoOP InjertoOP_)
        {
            ResponseModel<List<ResponseInjertoOP>> response_model = new ResponseModel<List<ResponseInjertoOP>>();
            response_model.Result = _repository.InjertoOPGet(InjertoOP_);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Delete by the bool rule.
        /// </summary>
        public ResponseModel<bool> InjertoOPDelete(RequestInjertoOP InjertoOP_)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.InjertoOPDelete(InjertoOP_);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al eliminar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }
        #endregion

        #region ENTREGAOP
        /// <summary>
        /// Add returns an int; a value above zero is the only success.
        /// </summary>
        public ResponseModel<int> EntregaOPAdd(RequestEntregaOP EntregaOP_)
        {
            ResponseModel<int> response_model = new ResponseModel<int>();
            response_model.Result = _repository.EntregaOPAdd(EntregaOP_);
            if (response_model.Result <= 0)
            {
                response_model.Message = "Ocurrio un error al agregar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Update answers a bool.
        /// </summary>
        public ResponseModel<bool> EntregaOPUp(RequestEntregaOP EntregaOP_)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.EntregaOPUp(EntregaOP_);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al actualizar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Reads ResponseEntregaOP rows; null gives the read error text.
        /// </summary>
        public ResponseModel<List<ResponseEntregaOP>> EntregaOPGet(RequestEntregaOP EntregaOP_)
        {
            ResponseModel<List<ResponseEntregaOP>> response_model = new ResponseModel<List<ResponseEntregaOP>>();
            response_model.Result = _repository.EntregaOPGet(EntregaOP_);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Delete by the bool rule.
        /// </summary>
        public ResponseModel<bool> EntregaOPDelete(RequestEntregaOP EntregaOP_)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.EntregaOPDelete(EntregaOP_);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al eliminar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }
        #endregion

        #region ENTREGADETALLEOP
        /// <summary>
        /// Detail add returns an int; the detail type has add, read and delete here but no update.
        /// </summary>
        public ResponseModel<int> EntregaDetalleOPAdd(RequestEntregaDetalleOP EntregaDetalleOP_)
        {
            ResponseModel<int> response_model = new ResponseModel<int>();
            response_model.Result = _repository.EntregaDetalleOPAdd(EntregaDetalleOP_);
            if (response_model.Result <= 0)
            {
                response_model.Message = "Ocurrio un error al agregar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Reads ResponseEntregaDetalleOP rows; an empty list succeeds.
        /// </summary>
        public ResponseModel<List<ResponseEntregaDetalleOP>> EntregaDetalleOPGet(RequestEntregaDetalleOP EntregaDetalleOP_)
        {
            ResponseModel<List<ResponseEntregaDetalleOP>> response_model = new ResponseModel<List<ResponseEntregaDetalleOP>>();
            response_model.Result = _repository.EntregaDetalleOPGet(EntregaDetalleOP_);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Delete by the bool rule, with the delete error text on false.
        /// </summary>
        public ResponseModel<bool> EntregaDetalleOPDelete(RequestEntregaDetalleOP EntregaDetalleOP_)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.EntregaDetalleOPDelete(EntregaDetalleOP_);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al eliminar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }
        #endregion

        #region FOTOOP
        /// <summary>
        /// Add returns an int; 0 gives the add error text and Result 0.
        /// </summary>
        public ResponseModel<int> FotoOPAdd(RequestFotoOP FotoOP_)
        {
            ResponseModel<int> response_model = new ResponseModel<int>();
            response_model.Result = _repository.FotoOPAdd(FotoOP_);
            if (response_model.Result <= 0)
            {
                response_model.Message = "Ocurrio un error al agregar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Update answers a bool.
        /// </summary>
        public ResponseModel<bool> FotoOPUp(RequestFotoOP FotoOP_)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.FotoOPUp(FotoOP_);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al actualizar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Reads ResponseFotoOP rows; only null fails.
        /// </summary>
        public ResponseModel<List<ResponseFotoOP>> FotoOPGet(RequestFotoOP FotoOP_)
        {
            ResponseModel<List<ResponseFotoOP>> response_model = new ResponseModel<List<ResponseFotoOP>>();
            response_model.Result = _repository.FotoOPGet(FotoOP_);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Delete by the bool rule.
        /// </summary>
        public ResponseModel<bool> FotoOPDelete(RequestFotoOP FotoOP_)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.FotoOPDelete(FotoOP_);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al eliminar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }
        #endregion

        #region PLAGAOP
        /// <summary>
        /// Add returns an int; a value above zero is success.
        /// </summary>
        public ResponseModel<int> PlagaOPAdd(RequestPlagaOP PlagaOP_)
        {
            ResponseModel<int> response_model = new ResponseModel<int>();
            response_model.Result = _repository.PlagaOPAdd(PlagaOP_);
            if (response_model.Result <= 0)
            {
                response_model.Message = "Ocurrio un error al agregar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Update answers a bool.
        /// </summary>
        public ResponseModel<bool> PlagaOPUp(RequestPlagaOP PlagaOP_)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.PlagaOPUp(PlagaOP_);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al actualizar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Reads ResponsePlagaOP rows; empty lists succeed.
        /// </summary>
        public ResponseModel<List<ResponsePlagaOP>> PlagaOPGet(RequestPlagaOP PlagaOP_)
        {
            ResponseModel<List<ResponsePlagaOP>> response_model = new ResponseModel<List<ResponsePlagaOP>>();
            response_model.Result = _repository.PlagaOPGet(PlagaOP_);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Delete by the bool rule.
        /// </summary>
        public ResponseModel<bool> PlagaOPDelete(RequestPlagaOP PlagaOP_)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.PlagaOPDelete(PlagaOP_);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al eliminar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }
        #endregion

        #region MERMAOP
        /// <summary>
        /// Add returns an int; zero or less fails, with Result still holding the number.
        /// </summary>
        public ResponseModel<int> MermaOPAdd(RequestMermaOP MermaOP_)
        {
            ResponseModel<int> response_model = new ResponseModel<int>();
            response_model.Result = _repository.MermaOPAdd(MermaOP_);
            if (response_model.Result <= 0)
            {
                response_model.Message = "Ocurrio un error al agregar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Update answers a bool.
        /// </summary>
        public ResponseModel<bool> MermaOPUp(RequestMermaOP MermaOP_)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.MermaOPUp(MermaOP_);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al actualizar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Reads ResponseMermaOP rows; null gives the read error text.
        /// </summary>
        public ResponseModel<List<ResponseMermaOP>> MermaOPGet(RequestMermaOP MermaOP_)
        {
            ResponseModel<List<ResponseMermaOP>> response_model = new ResponseModel<List<ResponseMermaOP>>();
            response_model.Result = _repository.MermaOPGet(MermaOP_);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Delete by the bool rule.
        /// </summary>
        public ResponseModel<bool> MermaOPDelete(RequestMermaOP MermaOP_)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.MermaOPDelete(MermaOP_);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al eliminar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }
        #endregion

        #region EMBARQUE
        /// <summary>
        /// Reads Acar_ChoferesGetResponse rows; only a null list is a failure.
        /// </summary>
        public ResponseModel<List<Acar_ChoferesGetResponse>> GETChoferes(Acar_ChoferesGetRequest m)
        {
            ResponseModel<List<Acar_ChoferesGetResponse>> response_model = new ResponseModel<List<Acar_ChoferesGetResponse>>();
            response_model.Result = _repository.GETChoferes(m);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Reads EmbarqueTableroModel rows from an EmbarqueManifiestoRequest; empty lists succeed.
        /// </summary>
        public ResponseModel<List<EmbarqueTableroModel>> GETEmbarqueTablero(EmbarqueManifiestoRequest reqobj)
        {
            ResponseModel<List<EmbarqueTableroModel>> response_model = new ResponseModel<List<EmbarqueTableroModel>>();
            response_model.Result = _repository.GETEmbarqueTablero(reqobj);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Writes the repository's int into the caller's object before testing it, so the object
        /// passed in is changed in place. On success that same instance is returned as Result, for
        /// example with CveTipoTarima 6.
        /// </summary>
        public ResponseModel<TipoTarimaModel> TipotarimaAdd(TipoTarimaModel tipotarima)
        {
            ResponseModel<TipoTarimaModel> result = new ResponseModel<TipoTarimaModel>();
            // The key field is overwritten with whatever int comes back, so the caller's object
            // carries that number on both branches.
            tipotarima.CveTipoTarima = _repository.TipotarimaAdd(tipotarima);
            // Tested as above zero, the same boundary as the other int checks: 0 and -1 fail.
            if (tipotarima.CveTipoTarima > 0)
            {
                result.Result = tipotarima;
                result.Message = "";
                result.IsSuccess = true;
            }
            else
            {
                // Result stays null here, so the caller's own object, now holding the failing
                // number in CveTipoTarima, is the only place that number appears.
                result.Message = "Ocurrio un error al agregar el registro.";
                result.IsSuccess = false;
            }
            return result;
        }

        /// <summary>
        /// Update follows the add: the returned int replaces CveTipoTarima on the caller's object
        /// and must be above zero for success, in which case that object is Result.
        /// </summary>
        public ResponseModel<TipoTarimaModel> TipotarimaUP(TipoTarimaModel tipotarima)
        {
            ResponseModel<TipoTarimaModel> result = new ResponseModel<TipoTarimaModel>();
            tipotarima.CveTipoTarima = _repository.TipotarimaUP(tipotarima);
            if (tipotarima.CveTipoTarima > 0)
            {
                result.Result = tipotarima;
                result.Message = "";
                result.IsSuccess = true;
            }
            else
            {
                result.Message = "Ocurrio un error al actualizar el registro.";
                result.IsSuccess = false;
            }
            return result;
        }

        /// <summary>
        /// Remove likewise stores the repository's int in CveTipoTarima of the passed object. A
        /// positive value returns that object as Result; otherwise Result stays null with the
        /// delete error text.
        /// </summary>
        public ResponseModel<TipoTarimaModel> TipotarimaRemove(TipoTarimaModel tipotarima)
        {
            ResponseModel<TipoTarimaModel> result = new ResponseModel<TipoTarimaModel>();
            tipotarima.CveTipoTarima = _repository.TipotarimaRemove(tipotarima);
            if (tipotarima.CveTipoTarima > 0)
            {
                result.Result = tipotarima;
                result.Message = "";
                result.IsSuccess = true;
            }
            else
            {
                result.Message = "Ocurrio un error al eliminar el registro.";
                result.IsSuccess = false;
            }
            return result;
        }
        #endregion

        #region RECORRIDO
        /// <summary>
        /// Reads CharolasModel rows with the same model as filter; only null fails.
        /// </summary>
        public ResponseModel<List<CharolasModel>> CharolasGet(CharolasModel charolas_)
        {
            ResponseModel<List<CharolasModel>> response_model = new ResponseModel<List<CharolasModel>>();
            response_model.Result = _repository.CharolasGet(charolas_);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Update by the bool rule, with the update error text on false.
        /// </summary>
        public ResponseModel<bool> CharolasUp(CharolasModel charolas_)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.CharolasUp(charolas_);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al actualizar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }
        #endregion

        #region ReporteOrdenesProduccion
        /// <summary>
        /// Reads ResponseOrdenProduccion rows through the Ordenes_ query, with the same wrapper as
        /// OrdenProduccionGet.
        /// </summary>
        public ResponseModel<List<ResponseOrdenProduccion>> Ordenes_OrdenProduccionGet(RequestOrdenProduccion ordenProduccion_)
        {
            ResponseModel<List<ResponseOrdenProduccion>> response_model = new ResponseModel<List<ResponseOrdenProduccion>>();
            response_model.Result = _repository.Ordenes_OrdenProduccionGet(ordenProduccion_);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }
        #endregion

        #region Clientes
        /// <summary>
        /// Returns ResponseClientes rows for a RequestOrdenProduccion; empty lists succeed.
        /// </summary>
        public ResponseModel<List<ResponseClientes>> Clientes_OrdenProduccionGet(RequestOrdenProduccion ordenProduccion_)
        {
            ResponseModel<List<ResponseClientes>> response_model = new ResponseModel<List<ResponseClientes>>();
            response_model.Result = _repository.Clientes_OrdenProduccionGet(ordenProduccion_);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }
        #endregion

        #region Cultivos
        /// <summary>
        /// Returns CultivoModel rows, the type CultivoAdd takes, inside a ResponseModel rather than
        /// a QueryResultModel.
        /// </summary>
        public ResponseModel<List<CultivoModel>> Cultivo_OrdenProduccionGet(RequestOrdenProduccion ordenProduccion_)
        {
            ResponseModel<List<CultivoModel>> response_model = new ResponseModel<List<CultivoModel>>();
            response_model.Result = _repository.Cultivo_OrdenProduccionGet(ordenProduccion_);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }
        #endregion

        #region Variedades
        /// <summary>
        /// Returns ResponseOrdenProduccionDetalle rows for a RequestOrdenProduccion; only null
        /// fails.
        /// </summary>
        public ResponseModel<List<ResponseOrdenProduccionDetalle>> Variedad_OrdenProduccionGet(RequestOrdenProduccion ordenProduccion_)
        {
            ResponseModel<List<ResponseOrdenProduccionDetalle>> response_model = new ResponseModel<List<ResponseOrdenProduccionDetalle>>();
            response_model.Result = _repository.Variedad_OrdenProduccionGet(ordenProduccion_);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }
        #endregion

        #region MapaSiembra
        /// <summary>
        /// Returns NaveModel rows, the same type the nave reads return.
        /// </summary>
        public ResponseModel<List<NaveModel>> MapaSiembraGet(RequestOrdenProduccion ordenProduccion_)
        {
            ResponseModel<List<NaveModel>> response_model = new ResponseModel<List<NaveModel>>();
            response_model.Result = _repository.MapaSiembraGet(ordenProduccion_);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }
        #endregion

        #region CULTIVOTEMPORADAPERMISO
        /// <summary>
        /// Reads CultivoTemporadaPermisoModel rows with the same model as filter.
        /// </summary>
        public ResponseModel<List<CultivoTemporadaPermisoModel>> cultivoTemporadaPermisoGet(CultivoTemporadaPermisoModel reqcultivoTemporadaPermiso)
        {
            ResponseModel<List<CultivoTemporadaPermisoModel>> response_model = new ResponseModel<List<CultivoTemporadaPermisoModel>>();
            response_model.Result = _repository.cultivoTemporadaPermisoGet(reqcultivoTemporadaPermiso);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Add returns an object; null fails with the add error text.
        /// </summary>
        public ResponseModel<CultivoTemporadaPermisoModel> cultivoTemporadaPermisoAdd(CultivoTemporadaPermisoModel reqcultivoTemporadaPermiso)
        {
            ResponseModel<CultivoTemporadaPermisoModel> response_model = new ResponseModel<CultivoTemporadaPermisoModel>();
            response_model.Result = _repository.cultivoTemporadaPermisoAdd(reqcultivoTemporadaPermiso);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al agregar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Update returns an object; null fails with the update error text.
        /// </summary>
        public ResponseModel<CultivoTemporadaPermisoModel> cultivoTemporadaPermisoUp(CultivoTemporadaPermisoModel reqcultivoTemporadaPermiso)
        {
            ResponseModel<CultivoTemporadaPermisoModel> response_model = new ResponseModel<CultivoTemporadaPermisoModel>();
            response_model.Result = _repository.cultivoTemporadaPermisoUp(reqcultivoTemporadaPermiso);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al actualizar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }

        /// <summary>
        /// Remove answers a bool, unlike the object-returning add and update.
        /// </summary>
        public ResponseModel<bool> cultivoTemporadaPermisoRemove(CultivoTemporadaPermisoModel reqcultivoTemporadaPermiso)
        {
            ResponseModel<bool> response_model = new ResponseModel<bool>();
            response_model.Result = _repository.cultivoTemporadaPermisoRemove(reqcultivoTemporadaPermiso);
            if (!response_model.Result)
            {
                response_model.Message = "Ocurrio un error al eliminar el registro.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }
        #endregion

        #region COTIZACIONES
        /// <summary>
        /// Reads ResponseCotizacion rows; only a null list fails.
        /// </summary>
        public ResponseModel<List<ResponseCotizacion>> CotizacionesGet(RequestCotizacion cotizacion)
        {
            ResponseModel<List<ResponseCotizacion>> response_model = new ResponseModel<List<ResponseCotizacion>>();
            response_model.Result = _repository.CotizacionesGet(cotizacion);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }
        #endregion

        #region ACTIVIDAD TIPO
        /// <summary>
        /// Reads ResponseActividadTipo rows; an empty list is success and null is the read error.
        /// </summary>
        public ResponseModel<List<ResponseActividadTipo>> ActividadTipoGet(RequestActividadTipo actividadTipo)
        {
            ResponseModel<List<ResponseActividadTipo>> response_model = new ResponseModel<List<ResponseActividadTipo>>();
            response_model.Result = _repository.ActividadTipoGet(actividadTipo);
            if (response_model.Result == null)
            {
                response_model.Message = "Ocurrio un error al obtener los registros.";
                response_model.IsSuccess = false;
            }
            else
            {
                response_model.Message = "";
                response_model.IsSuccess = true;
            }
            return response_model;
        }
        #endregion
    }
}
