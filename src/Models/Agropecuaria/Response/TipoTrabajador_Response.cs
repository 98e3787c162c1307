/*
 * Request and response classes for worker types. Both expose Id as a get-only alias of
 * CveTipoTrabajador. The request carries the company, payroll type, subproject and status keys,
 * while the response adds the names, the group and the entry date.
 */
using System;

namespace DalleTo.SIGAPI.Models.Agropecuaria.Response
{
    class TiposTrabajadorModel
    {
    }
    /// <summary>
    /// Id cannot be assigned. Setting CveTipoTrabajador to 3 makes Id read 3.
    /// </summary>
    public class TipoTrabajador_Request
    {
        public int Id { get { return CveTipoTrabajador; } }
        public int CveTipoTrabajador { get; set; }
        public int CveEmpresa { get; set; }
        public int CveTipoNomina { get; set; }
        public int CveSubProyecto { get; set; }
        /// <summary>
        /// Estatus is a bool, so a request that leaves it out reads as false.
        /// </summary>
        public bool Estatus { get; set; }
    }
    /// <summary>
    /// Id tracks CveTipoTrabajador here as well, and CveGrupo is an independent key.
    /// </summary>
    public class TipoTrabajador_Reponse
    {
        public int Id { get { return CveTipoTrabajador; } }
        public int CveGrupo { get; set; }
        public int CveTipoTrabajador { get; set; }
        public string TipoTrabajador { get; set; }
        public bool Estatus { get; set; }
        public DateTime FechaIng { get; set; }
        public int CveUsuario { get; set; }
        public string Usuario { get; set; }
        public int CveEmpresa { get; set; }
        public string Empresa { get; set; }
        public int CveTipoNomina { get; set; }
        public int CveSubProyecto { get; set; }
        public string SubProyecto { get; set; }
        /// <summary>
        /// TipoTrabajadorSubProyecto is a stored string, not built here from TipoTrabajador and
        /// SubProyecto, so all three can drift apart.
        /// </summary>
        public string TipoTrabajadorSubProyecto { get; set; }        
    }    
}
