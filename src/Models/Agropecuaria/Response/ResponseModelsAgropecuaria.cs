/*
 * Response models for agricultural operations. Most derive from a class in the sibling Request
 * namespace and add nothing, so the answer carries the same key and company members as the
 * request. A few derive from RH.Response models instead, and the rest declare their own int key
 * and CveEmpresa. A change to a base request class therefore also changes the answer of every
 * response built on it.
 */
namespace DalleTo.SIGAPI.Models.Agropecuaria.Response
{
    /// <summary>
    /// Agricultural answers the agricultural service names. No line reads or sets their members: those
    /// with members take them from the model they mirror, or the key the service's deletes name; the
    /// models that only changes and removals take carry their Cve&lt;Entity&gt; key and CveEmpresa.
    /// </summary>
    public class ActividadModel : RH.Response.ActividadModel
    {
    }

    public class AgroValidacionNomModel
    {
        public int CveValidacionNom { get; set; }
        public int CveEmpresa { get; set; }
    }

    /// <summary>
    /// Has no members, so it carries no data of its own.
    /// </summary>
    public class ArchivoSupervisionModel
    {
    }

    /// <summary>
    /// Holds the same CveConcepto and CveEmpresa as Conceptos_Response but is unrelated to it, so
    /// the two types are not interchangeable.
    /// </summary>
    public class AgroConceptoModel
    {
        public int CveConcepto { get; set; }
        public int CveEmpresa { get; set; }
    }

    /// <summary>
    /// Exposes CveTransporte and CveEmpresa through its base request class.
    /// </summary>
    public class Agro_Transporte_Response : Request.Agro_Transporte_Request
    {
    }

    public class Asesores_SupervisionDetalle_Response : Request.Asesores_SupervisorDetalle_Request
    {
    }

    public class Campo_ResponseModel : Request.Campo_RequestModel
    {
    }

    public class CharolasModel
    {
        public int CveCharola { get; set; }
        public int CveEmpresa { get; set; }
    }

    public class ConceptosPrenominaPartidaGetModel
    {
        public int CveConceptoPrenominaPartida { get; set; }
        public int CveEmpresa { get; set; }
    }

    public class Conceptos_Response : Request.Conceptos_Request
    {
    }

    public class CostosIndirectosResponse : Request.CostosIndirectosRequest
    {
    }

    /// <summary>
    /// Declares the same two members as CuadroEquipamiento_Request instead of deriving from it, so
    /// the pair has to be kept in step by hand.
    /// </summary>
    public class CuadroEquipamiento_Response
    {
        public int CveCuadroEquipamiento { get; set; }
        public int CveEmpresa { get; set; }
    }

    public class CuadrosHistorial_Response
    {
        public int CveCuadroHistorial { get; set; }
        public int CveEmpresa { get; set; }
    }

    public class CultivoCuadroCosechaGETResponse : Request.CultivoCuadroCosechaGETRequest
    {
    }

    /// <summary>
    /// Derives from the cosecha GET request, the same base as CultivoCuadroCosechaGETResponse, so
    /// the two responses share one shape.
    /// </summary>
    public class CultivoCuadroEmpaqueGETResponse : Request.CultivoCuadroCosechaGETRequest
    {
    }

    public class CultivosCuadroDetalle_Response
    {
        public int CveCultivoCuadroDetalle { get; set; }
        public int CveEmpresa { get; set; }
    }

    /// <summary>
    /// Takes its members from the RH.Response CultivoCuadroModel rather than from an agricultural
    /// request class.
    /// </summary>
    public class CultivosCuadro_Response : RH.Response.CultivoCuadroModel
    {
    }

    public class CultivosVariedad_ResponseModel : Request.CultivosVariedad_Request
    {
    }

    public class Departamento_Response : Request.Departamento_Request
    {
    }

    /// <summary>
    /// Its base is EtapaCultivoCuadro_Etapa, not a class named as a request, so it mirrors that
    /// stage type.
    /// </summary>
    public class Etapa_Response : Request.EtapaCultivoCuadro_Etapa
    {
    }

    public class GetMovtosinventarioResponse : Request.GetMovtosinventarioRequest
    {
    }

    public class NaveModel
    {
        public int CveNave { get; set; }
        public int CveEmpresa { get; set; }
    }

    public class OrigenCultivo_Response : Request.OrigenCultivo_Request
    {
    }

    public class Origen_Response : Request.Origen_Request
    {
    }

    public class PlagasEnfermedades_Response
    {
        public int CvePlagaEnfermedad { get; set; }
        public int CveEmpresa { get; set; }
    }

    public class PozoRiegoResponse
    {
        public int CvePozoRiego { get; set; }
        public int CveEmpresa { get; set; }
    }

    public class PozosRiegoControlRiegoResponse
    {
        public int CvePozoRiegoControlRiego { get; set; }
        public int CveEmpresa { get; set; }
    }

    public class PozosRiegoExtraccionResponse
    {
        public int CvePozoRiegoExtraccion { get; set; }
        public int CveEmpresa { get; set; }
    }

    public class ProyeccionSiembraDetalle_Response
    {
        public int CveProyeccionSiembraDetalle { get; set; }
        public int CveEmpresa { get; set; }
    }

    /// <summary>
    /// From here to the end of the file, each Response* class mirrors the Request* class with the
    /// same suffix and adds nothing of its own.
    /// </summary>
    public class ResponseActividadTipo : Request.RequestActividadTipo
    {
    }

    /// <summary>
    /// Keyed by CveOrdenProduccion, the production order, because its base RequestCantidadOP has no
    /// key of its own.
    /// </summary>
    public class ResponseCantidadOP : Request.RequestCantidadOP
    {
    }

    public class ResponseCotizacion : Request.RequestCotizacion
    {
    }

    public class ResponseDesarrolloAgronomico : Request.RequestDesarrolloAgronomico
    {
    }

    public class ResponseEntregaDetalleOP : Request.RequestEntregaDetalleOP
    {
    }

    public class ResponseEntregaOP : Request.RequestEntregaOP
    {
    }

    public class ResponseFotoOP : Request.RequestFotoOP
    {
    }

    public class ResponseInjertoOP : Request.RequestInjertoOP
    {
    }

    public class ResponseMermaOP : Request.RequestMermaOP
    {
    }

    public class ResponseOrdenProduccionBitacora : Request.RequestOrdenProduccionBitacora
    {
    }

    public class ResponsePlagaOP : Request.RequestPlagaOP
    {
    }

    public class ResponsePrograma : Request.RequestPrograma
    {
    }

    /// <summary>
    /// Exposes CveProgramaSiembra and CveEmpresa, as RequestProgramaSiembra does.
    /// </summary>
    public class ResponseProgramaSiembra : Request.RequestProgramaSiembra
    {
    }
}
