using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.RH.Response
{
    /// <summary>
    /// RH answers the service names. Their members are the fields of the request models beside
    /// them (or, where stated, of a sibling answer); a class with no such model stays empty.
    /// </summary>
    public class ResponsePreNominaDiaria
    {
        // RequestAsistenciaDiaria and RequestPreNominaDiaria.
        public int CveAsistenciaDetalle { get; set; }
        public string Fecha { get; set; }
        public int CveEmpresa { get; set; }
        public int CveSubProyecto { get; set; }
        public int CveMedioTransporte { get; set; }
        public int CveTipoNomina { get; set; }
        public int CveDepartamento { get; set; }
        public int CveCultivoCuadro { get; set; }
        public string TipoTrabajador { get; set; }
        public bool Facturado { get; set; }
    }

    public class ResponsePreNominaCerrarDia
    {
        // RequestPreNominaCerrarDia.
        public string Fecha { get; set; }
        public int CveEmpresa { get; set; }
        public int CveSubProyecto { get; set; }
        public string TipoTrabajador { get; set; }
    }

    public class ResponseTurno
    {
        // The key as RequestAddPersonal names it; the company GetTurnos filters by.
        public long CveTurno { get; set; }
        public int CveEmpresa { get; set; }
    }

    public class ResponseSincronizaCatalogosRH
    {
        // As in ResponseSincronizaCatalogosAF.
        public List<ResponseGetPersonal> ListPersonal { get; set; }
    }

    public class ResponsePuesto
    {
        // The key as RequestAddPersonal names it; the company GetPuestos filters by.
        public long CvePuesto { get; set; }
        public int CveEmpresa { get; set; }
    }

    public class ResponsePersonalAsistenciasListGetModel
    {
        // The list as RequestAddAsistenciaList names it, in the attendance rows' answer type.
        public List<AsistenciaModel> Asistencias { get; set; }
    }

    public class ResponseMotivoBaja
    {
        // RequestUpdateMotivoBaja.
        public int cveMotivoBaja { get; set; }
        public string MotivoBaja { get; set; }
        public bool Estatus { get; set; }
    }

    public class ResponseGetPersonalSelect
    {
        // The key and names of ResponseGetPersonal.
        public long CvePersonal { get; set; }
        public string Codigo { get; set; }
        public string NombreCompleto { get; set; }
        public string CodigoNombreCompleto { get; set; }
    }

    public class ResponseFiscalizacionTablero
    {
        // RequestFiscalizacionTablero.
        public int CveEmpresa { get; set; }
        public string FechaInicio { get; set; }
        public string FechaFin { get; set; }
    }

    public class ResponseDepartamento
    {
        // The key as RequestAddPersonal names it, and the company.
        public long CveDepartamento { get; set; }
        public int CveEmpresa { get; set; }
    }

    public class ResponseCultivoCuadroDetalle
    {
        // RequestCultivoCuadroDetalle.
        public int cveCultivoCuadro { get; set; }
        public int cveTemporada { get; set; }
        public int cveCiclo { get; set; }
        public int cveSubProyecto { get; set; }
        public int cveCultivo { get; set; }
        public int cveCuadro { get; set; }
        public int cveEmpresa { get; set; }
    }

    public class ResponseContratoDetalleGet
    {
        // RequestContratoDetalleGet.
        public int cveContrato { get; set; }
        public int cveEmpresa { get; set; }
    }

    public class ResponseCon_ContratosGet
    {
        // RequestCon_ContratosGet.
        public int cveContrato { get; set; }
        public int cveCliente { get; set; }
        public int cveEstatus { get; set; }
        public int cveEmpresa { get; set; }
        public int tipoEstatus { get; set; }
        public int tipoContrato { get; set; }
        public int estatusFianza { get; set; }
        public int cveVendedor { get; set; }
    }

    public class ResponsePersonalAsistenciasDetalle
    {
    }
}
