/*
 * Bundles several asset catalog lists into one response object, along with project and personnel
 * lists whose types come from the Planeacion and RH namespaces.
 */
using DalleTo.SIGAPI.Models.Planeacion.Response;
using DalleTo.SIGAPI.Models.RH.Response;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.AF.Response
{
    public class ResponseSincronizaCatalogosAF
    {
        /// <summary>
        /// None of the lists is initialized here, so each one stays null until it is assigned.
        /// </summary>
        public List<ResponseGetTiposActivosFijos> ListTipoAF { get; set; }
        public List<ResponseGetSubTiposActivosFijos> ListSubTipoAF { get; set; }
        public List<ResponseGetModelosActivosFijos> ListModeloAF { get; set; }
        public List<ResponseGetMarcasActivosFijos> ListMarcaAF { get; set; }
        public List<ResponseGetGrupoAF> ListGrupoAF { get; set; }
        public List<ResponseGetEstatusActivoFijo> ListEstatusAF { get; set; }
        /// <summary>
        /// ListProyectoUsuario and ListSubProyectoUsuario both hold ResponseSubProyectoUsuario
        /// elements.
        /// </summary>
        public List<ResponseSubProyectoUsuario> ListProyectoUsuario { get; set; }
        public List<ResponseSubProyectoUsuario> ListSubProyectoUsuario { get; set; }
        public List<ResponseGetPersonal> ListPersonal { get; set; }
    }
}
