/*
 * Holds the keys for a request about a contact of a CRM company. Only CveEmpresaCRM is required;
 * the other keys default to -1, and the two text fields default to an empty string rather than to
 * "-1".
 */
using System;

namespace DalleTo.SIGAPI.Models.CRM.Request
{
    public class RequestContactoEmpresaCRM
    {
        public Int64 CveEmpresaCRM { get; set; }
        public Int64 CveEmpresa { get; set; }
        public Int64 CveContacto { get; set; }
        public string TipoContacto { get; set; }
        public Int64 CveTipoContacto { get; set; }
        public string TelExt { get; set; }
        public Int64 CveContactoSuperior { get; set; }

        /// <summary>
        /// The last parameter is spelled cveContactoSuperior in lower camel case, so a named
        /// argument must use that spelling; for example, cveContactoSuperior: 7 sets
        /// CveContactoSuperior to 7.
        /// </summary>
        public RequestContactoEmpresaCRM(Int64 CveEmpresaCRM, Int64 CveEmpresa =-1 , Int64 CveContacto=-1, Int64 CveTipoContacto=-1 , string TipoContacto="", string TelExt="", Int64 cveContactoSuperior=-1)
        {
            this.CveEmpresaCRM = CveEmpresaCRM;
            this.CveEmpresa = CveEmpresa;
            this.CveContacto = CveContacto;
            this.CveTipoContacto = CveTipoContacto;
            this.TipoContacto = TipoContacto;
            this.TelExt = TelExt;
            this.CveContactoSuperior = cveContactoSuperior;

        }


    }
}
