/*
 * Describes one user's assignment to a status, with the user's superior, the status, its next
 * status, a level, and the linked project and subproject.
 */
using System;

namespace DalleTo.SIGAPI.Models.OC.Response
{
    public class ResponseGetEstatusUsuarios
    {
        public long CveEstatusUsuarios { get; set; }
        public long CveEstatus { get; set; }
        public DateTime FechaIng { get; set; }
        public long CveUsuario { get; set; }
        public string Nombre { get; set; }
        public bool EstatusActivo { get; set; }
        public long CveSuperior { get; set; }
        public string Superior { get; set; }
        /// <summary>
        /// LimiteInferior and LimiteSuperior are plain decimals. The class does not check that the
        /// lower value is at most the upper one, so any pair is stored as given.
        /// </summary>
        public decimal LimiteInferior { get; set; }
        public decimal LimiteSuperior { get; set; }
        public string Estatus { get; set; }
        public string Tipo { get; set; }
        public long CveEmpresa { get; set; }
        public long TipoTermino { get; set; }
        public string EstatusSiguiente { get; set; }
        public long CveEstatusSiguiente { get; set; }
        public long Nivel { get; set; }
        public long CveSubProyecto { get; set; }
        public string SubProyecto { get; set; }
        public long CveProyecto { get; set; }
        public string Proyecto { get; set; }

    }
}
