/*
 * Holds the values for a request about a CRM company. Both CveEmpresa and CveEmpresaCRM must be
 * passed, the name and RFC default to "-1", and the remaining keys default to -1.
 */
using System;

namespace DalleTo.SIGAPI.Models.CRM.Request
{
    public class RequestEmpresasCRM
    {
        public Int64 CveEmpresa { get; set; }
        public Int64 CveEmpresaCRM { get; set; }
        public string NombreEmpresa { get; set; }
        public string RFC { get; set; }
        public Int64 CveMedioCaptacion { get; set; }
        public Int64 CveVendedor { get; set; }
        public Int64 CveSubProyecto { get; set; }

        

        /// <summary>
        /// Both keys are required and positional, so new RequestEmpresasCRM(3, 40) leaves
        /// NombreEmpresa and RFC as "-1" and CveMedioCaptacion, CveVendedor and CveSubProyecto as
        /// -1.
        /// </summary>
        public RequestEmpresasCRM(Int64 CveEmpresa, Int64 CveEmpresaCRM, string NombreEmpresa = "-1", string RFC ="-1" , Int64 CveMedioCaptacion = -1, Int64 CveVendedor=-1, Int64 CveSubProyecto =-1)
        {
            this.CveEmpresa = CveEmpresa;
            this.CveEmpresaCRM = CveEmpresaCRM;
            this.NombreEmpresa = NombreEmpresa;
            this.RFC = RFC;
            this.CveMedioCaptacion = CveMedioCaptacion;
            this.CveVendedor = CveVendedor;
            this.CveSubProyecto = CveSubProyecto;

        }

    }

}
