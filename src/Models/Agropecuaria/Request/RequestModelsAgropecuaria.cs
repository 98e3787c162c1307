/*
 * Request models for agricultural operations. Most hold an int key for one record and the
 * CveEmpresa of the company that owns it. Many classes in the companion Response namespace derive
 * from these, so adding or renaming a property here also changes the shape of the matching
 * response.
 */
namespace DalleTo.SIGAPI.Models.Agropecuaria.Request
{
    /// <summary>
    /// Agricultural requests the agricultural service names. No line reads or sets their members: those
    /// with members take them from the model they mirror, or the key the service's deletes name; the
    /// models that only changes and removals take carry their Cve&lt;Entity&gt; key and CveEmpresa.
    /// </summary>
    public class Agro_Transporte_Request
    {
        public int CveTransporte { get; set; }
        public int CveEmpresa { get; set; }
    }

    /// <summary>
    /// Declares nothing itself; every member comes from Asesores_Supervisor_Request.
    /// </summary>
    public class Asesor_SupervisionRequest : Asesores_Supervisor_Request
    {
    }

    /// <summary>
    /// Carries no data, so an instance only marks which operation is meant.
    /// </summary>
    public class Asesores_Siembra_Request
    {
    }

    /// <summary>
    /// Like Asesores_Siembra_Request, it has no members at all.
    /// </summary>
    public class Asesores_SupervisionPsRequest
    {
    }

    public class Conceptos_Request
    {
        public int CveConcepto { get; set; }
        public int CveEmpresa { get; set; }
    }

    public class CuadroEquipamiento_Request
    {
        public int CveCuadroEquipamiento { get; set; }
        public int CveEmpresa { get; set; }
    }

    public class Departamento_Request
    {
        public int CveDepartamento { get; set; }
        public int CveEmpresa { get; set; }
    }

    public class Origen_Request
    {
        public int CveOrigen { get; set; }
        public int CveEmpresa { get; set; }
    }

    public class RequestActividadTipo
    {
        public int CveActividadTipo { get; set; }
        public int CveEmpresa { get; set; }
    }

    /// <summary>
    /// Keyed by CveOrdenProduccion, the same pair of members as RequestOrdenProduccion, but a
    /// separate type, so the two can change apart.
    /// </summary>
    public class RequestCantidadOP
    {
        public int CveOrdenProduccion { get; set; }
        public int CveEmpresa { get; set; }
    }

    public class RequestCotizacion
    {
        public int CveCotizacion { get; set; }
        public int CveEmpresa { get; set; }
    }

    public class RequestDesarrolloAgronomico
    {
        public int CveDesarrolloAgronomico { get; set; }
        public int CveEmpresa { get; set; }
    }

    public class RequestEntregaDetalleOP
    {
        public int CveEntregaDetalleOP { get; set; }
        public int CveEmpresa { get; set; }
    }

    public class RequestEntregaOP
    {
        public int CveEntregaOP { get; set; }
        public int CveEmpresa { get; set; }
    }

    public class RequestFotoOP
    {
        public int CveFotoOP { get; set; }
        public int CveEmpresa { get; set; }
    }

    public class RequestInjertoOP
    {
        public int CveInjertoOP { get; set; }
        public int CveEmpresa { get; set; }
    }

    public class RequestMermaOP
    {
        public int CveMermaOP { get; set; }
        public int CveEmpresa { get; set; }
    }

    public class RequestOrdenProduccion
    {
        public int CveOrdenProduccion { get; set; }
        public int CveEmpresa { get; set; }
    }

    public class RequestOrdenProduccionBitacora
    {
        public int CveOrdenProduccionBitacora { get; set; }
        public int CveEmpresa { get; set; }
    }

    /// <summary>
    /// Unlike its neighbours, this pairs the detail's own key with its parent order's
    /// CveOrdenProduccion instead of with CveEmpresa, so a detail is located through its order.
    /// </summary>
    public class RequestOrdenProduccionDetalle
    {
        public int CveOrdenProduccionDetalle { get; set; }
        public int CveOrdenProduccion { get; set; }
    }

    public class RequestPlagaOP
    {
        public int CvePlagaOP { get; set; }
        public int CveEmpresa { get; set; }
    }

    public class RequestPrograma
    {
        public int CvePrograma { get; set; }
        public int CveEmpresa { get; set; }
    }

    /// <summary>
    /// Keys are int here, while the repositories take long keys; a value has to fit in 32 bits to
    /// travel through these models.
    /// </summary>
    public class RequestProgramaSiembra
    {
        public int CveProgramaSiembra { get; set; }
        public int CveEmpresa { get; set; }
    }
}
