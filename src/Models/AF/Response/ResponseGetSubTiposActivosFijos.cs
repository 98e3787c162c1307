/*
 * Holds one asset subtype row with its parent type key and name, status, entry date, user and
 * company details, and a GPS flag.
 */
using System;

namespace DalleTo.SIGAPI.Models.AF.Response
{
    public class ResponseGetSubTiposActivosFijos
    {
        public int CveSubTipoActivoFijo { get; set; }
        public int CveTipoActivoFijo { get; set; }
        public string TipoActivoFijo { get; set; }
        public string SubTipoActivoFijo { get; set; }
        public string Estatus { get; set; }
        public DateTime FechaIng { get; set; }
        public int CveUsuario { get; set; }
        public string Nombre { get; set; }
        public string Usuario { get; set; }
        public int CveEmpresa { get; set; }
        public string Empresa { get; set; }
        /// <summary>
        /// AplicaGPS is a plain bool, so it reads false when it is not set.
        /// </summary>
        public bool AplicaGPS { get; set; }
    }
}
