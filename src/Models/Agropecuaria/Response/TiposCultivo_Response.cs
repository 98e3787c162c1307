/*
 * Holds a crop-type row linked to its crop through CveCultivo, with status, company, user and
 * entry date.
 */
using System;

namespace DalleTo.SIGAPI.Models.Agropecuaria.Response
{
    public class TiposCultivo_Response
    {

        public int CveCultivoTipo { get; set; }
        public int CveCultivo { get; set; }
        public string Cultivo { get; set; }
        public string CultivoTipo { get; set; }
        /// <summary>
        /// Estatus (bool) and Estado (string) are both stored, and nothing here keeps them in
        /// agreement. FechaIng reads as DateTime.MinValue if never set.
        /// </summary>
        public bool Estatus { get; set; }
        public string Estado { get; set; }
        public DateTime FechaIng { get; set; }
        public int CveEmpresa { get; set; }
        public string Empresa { get; set; }
        public int CveUsuario { get; set; }
        public string Usuario { get; set; }
    }
}
