namespace DalleTo.SIGAPI.Models.Agropecuaria.Request
{
    /// <summary>
    /// Agricultural requests the agricultural service names. No line reads or sets their members: those
    /// with members take them from the model they mirror, or the key the service's deletes name.
    /// </summary>
    public class Agro_Transporte_Request
    {
    }

    public class Asesor_SupervisionRequest : Asesores_Supervisor_Request
    {
    }

    public class Asesores_Siembra_Request
    {
    }

    public class Asesores_SupervisionPsRequest
    {
    }

    public class Conceptos_Request
    {
    }

    public class CuadroEquipamiento_Request
    {
        public int CveCuadroEquipamiento { get; set; }
        public int CveEmpresa { get; set; }
    }

    public class Departamento_Request
    {
    }

    public class Origen_Request
    {
    }

    public class RequestActividadTipo
    {
    }

    public class RequestCantidadOP
    {
    }

    public class RequestCotizacion
    {
    }

    public class RequestDesarrolloAgronomico
    {
    }

    public class RequestEntregaDetalleOP
    {
    }

    public class RequestEntregaOP
    {
    }

    public class RequestFotoOP
    {
    }

    public class RequestInjertoOP
    {
    }

    public class RequestMermaOP
    {
    }

    public class RequestOrdenProduccion
    {
        public int CveOrdenProduccion { get; set; }
        public int CveEmpresa { get; set; }
    }

    public class RequestOrdenProduccionBitacora
    {
    }

    public class RequestOrdenProduccionDetalle
    {
        public int CveOrdenProduccionDetalle { get; set; }
        public int CveOrdenProduccion { get; set; }
    }

    public class RequestPlagaOP
    {
    }

    public class RequestPrograma
    {
    }

    public class RequestProgramaSiembra
    {
    }
}
