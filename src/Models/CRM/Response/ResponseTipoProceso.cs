/*
 * Plain response shape for one process type. It carries its name, description, number of stages,
 * status, company, entering user and date, and flags that say which data an acercamiento of this
 * type requires.
 */
using System;

namespace DalleTo.SIGAPI.Models.CRM.Response
{
    public class ResponseTipoProceso
    {
        public Int64 CveTipoProceso { get; set; }
        public string TipoProceso { get; set; }
        public string Descripcion { get; set; }
        public Int64 NoEtapas { get; set; }
        public string Estatus { get; set; }
        public Int64 CveEstatus { get; set; }
        public Int64 CveEmpresa { get; set; }
        public string UsuarioIng { get; set; }
        public Int64 CveUsuarioIng { get; set; }
        public string FechaIng { get; set; }
        /// <summary>
        /// The five Requiere flags are plain booleans and read false on any row that does not set
        /// them.
        /// </summary>
        public bool RequiereMedioCaptacion { get; set; }
        public bool RequiereImporte { get; set; }
        public bool RequiereProbabilidadAcercamiento { get; set; }
        public bool RequierePS { get; set; }
        public bool RequiereComision { get; set; }
    }
}
