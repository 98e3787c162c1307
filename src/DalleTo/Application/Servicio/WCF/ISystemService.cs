using DalleTo.Application.Conexiones.Local.LocalReference;
using DalleTo.SIGAPI.Models.Planeacion.Request;
using DalleTo.SIGAPI.Models.Planeacion.Response;
using DalleTo.SIGAPI.Models.Request;
using DalleTo.SIGAPI.Models.RH.Request;
using DalleTo.SIGAPI.Models.RH.Response;
using System.Collections.Generic;
using System.ServiceModel;

namespace DalleTo.Application.Servicio.WCF
{
    /// <summary>
    /// Interface para conexiones Servicios de Sistema para Checador
    /// </summary>
    [ServiceContract]
    public interface ISystemService
    {
        /// <summary>
        /// Devuelve el estado de la conexión.
        /// </summary>
        [OperationContract]
        string ISActive();

        /// <summary>
        /// Inicio de Sesión
        /// </summary>
        /// <param name="parames"></param>
        [OperationContract]
        ResponseLogin Login(SIGAPI.Models.Sistema.RequestLogin parames);

        /// <summary>
        /// GET: Cambiar de la empresa de trabajo
        /// </summary>
        [OperationContract]
        UsuariosqliteModel CambiarEmpresa(int CveUsuario, int CveEmpresa, int cveSubProyecto);

        /// <summary>
        /// GET: SIG: Planeacion: Proyecctos por usuario
        /// </summary>
        [OperationContract]
        List<ResponseSubProyectoUsuario> GetSubProyectos(int CveUsuario, int CveEmpresa , RequestSubProyectoUsuario parames);

        /// <summary>
        /// GET: RH: Personal para checador
        /// </summary>
        [OperationContract]
        List<PersonalsqliteModel> GETPersonal(int CveUsuario, int CveEmpresa, int cveSubProyecto);

        /// <summary>
        /// GET: SIG: RH: Checadores
        /// </summary>
        [OperationContract]
        List<ResponseGetChecadoresModel> GetChecadores(int CveUsuario, int cveSubProyecto, int CveEmpresa = -1);

        /// <summary>
        /// GET: RH: Checadores Empleados
        /// </summary>
        [OperationContract]
        List<PersonalChecadorsqliteModel> GetChecadorEmpleado(int CvePersonal = -1, int CveEmpresa = -1, int CveChecador = -1);

        /// <summary>
        /// UP: Checador por empleado
        /// </summary>
        [OperationContract]
        bool UpChecadorEmpleado(int CveUsuario, int CveEmpresa, int CvePersonal, List<PersonalChecadorUPsqliteModel> CveChecadores);

        /// <summary>
        /// EDITAR: RH: Modificar Checadores para Empleado
        /// </summary>
        [OperationContract]
        List<PersonalChecadorsqliteModel> GETPersonalChecador(int CveUsuario, int CveEmpresa, int CvePersonal);

        /// <summary>
        /// GET: Guardar huella de personal sincronizado
        /// </summary>
        [OperationContract]
        bool SetEmpleadoHuella(RequestPersonalHuella perhuella);
    }
}
