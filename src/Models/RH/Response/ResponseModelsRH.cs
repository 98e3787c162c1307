namespace DalleTo.SIGAPI.Models.RH.Response
{
    /// <summary>
    /// RH answers the service names; no line reads or sets a member of them yet.
    /// </summary>
    public class ResponsePreNominaDiaria
    {
    }

    public class ResponsePreNominaCerrarDia
    {
    }

    public class ResponseTurno
    {
    }

    public class ResponseSincronizaCatalogosRH
    {
    }

    public class ResponsePuesto
    {
    }

    public class ResponsePersonalAsistenciasListGetModel
    {
    }

    public class ResponseMotivoBaja
    {
    }

    public class ResponseGetPersonalSelect
    {
    }

    public class ResponseFiscalizacionTablero
    {
    }

    public class ResponseDepartamento
    {
    }

    public class ResponseCultivoCuadroDetalle
    {
    }

    public class ResponseContratoDetalleGet
    {
    }

    public class ResponseCon_ContratosGet
    {
    }

    public class ResponsePersonalAsistenciasDetalle
    {
    }
}
