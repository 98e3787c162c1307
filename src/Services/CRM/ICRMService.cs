/*
 * Declares the contract a CRM service implementation must fulfil for companies and their contacts,
 * acercamientos with their images and expenses, lookup lists, contact types and a combined catalog
 * sync. Queries hand back lists wrapped in ResponseModel. EmpresasCRMAdd, AcercamientoAdd and
 * ImagenesAcercamientoAdd return a long, while the other add, update and delete members return a
 * bool. The writable Mensaje property belongs to the contract, so every implementation carries a
 * text value beside its methods.
 */
using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.CRM.Request;
using DalleTo.SIGAPI.Models.CRM.Response;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Services.CRM
{
    public interface ICRMService
    {
        ResponseModel<List<EmpresasCRMModel>> GetEmpresasCRM(RequestEmpresasCRM requestEmpresasCRM);

        /// <summary>
        /// Answers with a long, whereas the contact, expense and contact-type adds below answer
        /// only with a bool.
        /// </summary>
        long EmpresasCRMAdd(EmpresasCRMModel cRMModel);

        bool EmpresasCRMUpdate(EmpresasCRMModel cRMModel);

        /// <summary>
        /// Delete takes the request model rather than the EmpresasCRMModel that add and update
        /// take, so a caller identifies the company through the query-side type.
        /// </summary>
        bool EmpresasCRMDelete(RequestEmpresasCRM requestEmpresasCRM);

        bool EmpresasCRMContactoAdd(ResponseContactoEmpresaCRM contacto);
        bool EmpresasCRMContactoUpdate(ResponseContactoEmpresaCRM contacto);

        bool EmpresasCRMContactoDelete(RequestContactoEmpresaCRM contacto);

        ResponseModel<List<ResponseContactoEmpresaCRM>> GetContactosEmpresasCRM(RequestContactoEmpresaCRM contacto);

        ResponseModel<List<ResponseContactoAgendaCRM>> GetContactosEmpresaAgendaCRM(RequestContactoEmpresaCRM contacto);

        ResponseModel<List<AcercamientoModel>> GetAceracamientoCRM(RequestAcercamiento aceramientoGet);

        ResponseModel<List<ResponseProbalidadAcercamiento>> GetProbabilidadAceracamientoCRM(RequestProbalidadAcercamiento requestProbalidad);

        ResponseModel<List<ResponseMedioCaptacion>> GetMedioCaptacionCRM(RequestMedioCaptacion requestMedioCaptacion);

        ResponseModel<List<ResponseTipoProceso>> GetTipoProcesoCRM(RequestTipoProceso requestTipoProceso);

        ResponseModel<List<ResponseEtapaProceso>> GetEtapaProcesoCRM(RequestEtapaProceso requestEtapaProceso);

        ResponseModel<List<ResponseRechazoMotivo>> GetRechazoMotivoCRM(RequestRechazoMotivo requestRechazoMotivo);

        long AcercamientoAdd(AcercamientoModel acercamineto);

        bool AcercamientoUpdate(AcercamientoModel acercamineto);

        bool AcercamientoDelete(RequestAcercamiento acercamineto);

        /// <summary>
        /// Takes the same AcercamientoModel as AcercamientoUpdate but is a separate member, so a
        /// caller chooses which of the two updates it means by the method it calls.
        /// </summary>
        bool AcercamientoCierreUpdate(AcercamientoModel acercamineto);

        ResponseModel<List<ResponseImagenesAcercamiento>> ImagenesAcercamientoGet(RequestImagenesAcercamiento Imagenesacercamineto);

        /// <summary>
        /// Add, update and delete for images all take the same RequestImagenesAcercamiento type
        /// that the query takes, and only add answers with a long.
        /// </summary>
        long ImagenesAcercamientoAdd(RequestImagenesAcercamiento Imagenesacercamineto);

        bool ImagenesAcercamientoUpdate(RequestImagenesAcercamiento Imagenesacercamineto);

        bool ImagenesAcercamientoDelete(RequestImagenesAcercamiento Imagenesacercamineto);


        ResponseModel<List<ResponseAcermientoGastos>> AcercamientosGastosGet(RequestAcermientoGastos AcercamientosGastos);

        bool AcercamientosGastosAdd(RequestAcermientoGastos AcercamientosGastos);

        bool AcercamientosGastosUpdate(RequestAcermientoGastos AcercamientosGastos);

        bool AcercamientosGastosDelete(RequestAcermientoGastos AcercamientosGastos);

        /// <summary>
        /// Takes plain user and company keys instead of a request object and wraps a single sync
        /// result rather than a list.
        /// </summary>
        ResponseModel<ResponseSincronizaCatalogosCRM> GetSincronizaCatalogosCRM(long cveUsuario, long cveEmpresa);

        bool TipoContactoAdd(TipoContactoModel tipoContacto);

        bool TipoContactoRemove(TipoContactoModel tipoContacto);

        ResponseModel<List<TipoContactoModel>> TipoContactoGet(RequestTipoContacto tipoContacto);

        /// <summary>
        /// Because this is a settable instance property, its value is held by the implementing
        /// object and is seen by every caller sharing that instance.
        /// </summary>
        string Mensaje { get; set; }


    }
}
