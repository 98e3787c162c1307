/*
 * Groups the values for a tipo contacto request, set through a four-argument constructor.
 */
using System;

namespace DalleTo.SIGAPI.Models.CRM.Response
{    
    public class RequestTipoContacto
    {
        public int CveTipoContacto { get; set; }
        public string TipoContacto { get; set; }
        public DateTime FechaIng { get; set; }
        public int CveUsuario { get; set; }
        public int CveEmpresa { get; set; }
        public string Usuario { get; set; }
        /// <summary>
        /// This is the only constructor, so all four values must be supplied. It leaves FechaIng
        /// and Usuario unassigned, so they stay DateTime.MinValue and null until a caller sets
        /// them.
        /// </summary>
        public RequestTipoContacto(int CveTipoContacto, string TipoContacto, int CveUsuario, int CveEmpresa)
        {
            this.CveTipoContacto = CveTipoContacto;
            this.TipoContacto = TipoContacto;
            this.CveUsuario = CveUsuario;
            this.CveEmpresa = CveEmpresa;
        }
    }
}
