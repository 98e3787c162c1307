/*
 * Filters a user's subprojects by project, subproject, status, company and payroll type; keys left
 * unset stay 0.
 */
namespace DalleTo.SIGAPI.Models.Planeacion.Request
{
    public class RequestSubProyectoUsuario
    {
        public long CveUsuario { get; set; }
        public long CveProyecto { get; set; }
        public long CveSubProyecto { get; set; }
        public long CveEstatus { get; set; }
        public long CveEmpresa { get; set; }
        public long CveTipoNomina { get; set; }
    }
}
