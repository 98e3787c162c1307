/*
 * Holds a sowing-type record and a request class that carries only CveTipoSiembra and CveEmpresa.
 */
using System;

namespace DalleTo.SIGAPI.Models.Agropecuaria.Response
{
    public class TipoSiembra_Response
    {
        public int CveTipoSiembra { get; set; }
        public string TipoSiembra { get; set; }
        public bool Estatus { get; set; }
        /// <summary>
        /// Estado is a free string stored alongside Estatus, and it is not computed from it.
        /// </summary>
        public string Estado { get; set; }
        public DateTime FechaIng { get; set; }
        public int CveUsuario { get; set; }
        public string Usuario { get; set; }
        public int CveEmpresa { get; set; }
        public string Empresa { get; set; }
    }
    /// <summary>
    /// Request body with two int keys, both defaulting to 0 when absent.
    /// </summary>
    public class TipoSiembra_Request
    {
        public int CveTipoSiembra { get; set; }
        public int CveEmpresa { get; set; }

    }

}
