/*
 * Holds the data for a request about a file linked to an acercamiento. CveAcercamiento is the only
 * required argument; every other key defaults to -1 and every text field defaults to "-1".
 */
using System;

namespace DalleTo.SIGAPI.Models.CRM.Request
{
    public class RequestImagenesAcercamiento
    {
        public Int64 CveArchivo { get; set; }

        public string Archivo { get; set; }

        public string Titulo { get; set; }

        public string Descripcion { get; set; }

        public Int64 CveAcercamiento { get; set; }

        public Int64 CveEmpresaCRM { get; set; }

        /// <summary>
        /// FechaIng is a string, so it can hold the "-1" default as well as a date.
        /// </summary>
        public string FechaIng { get; set; }

        public Int64 CveUsuarioIng { get; set; }

        public Int64 CveEmpresa { get; set; }

        public string URLParametros { get; set; }

        /// <summary>
        /// The constructor takes no argument for Base64Imagen, so it stays null until a caller
        /// assigns it after construction.
        /// </summary>
        public string Base64Imagen { get; set; }

        /// <summary>
        /// The parameter order is CveAcercamiento, CveEmpresa, CveEmpresaCRM, CveArchivo, which
        /// differs from the order of the property declarations; named arguments avoid mixing up the
        /// adjacent Int64 keys.
        /// </summary>
        public RequestImagenesAcercamiento(Int64 CveAcercamiento, Int64 CveEmpresa = -1, Int64 CveEmpresaCRM = -1, Int64 CveArchivo = -1, string Archivo = "-1", string Titulo = "-1",
                                           string Descripcion = "-1", string FechaIng = "-1", Int64 CveUsuarioIng = -1, string URLParametros = "-1")
        {

                this.CveAcercamiento = CveAcercamiento ;
                this.CveEmpresaCRM = CveEmpresaCRM;
                this.CveArchivo = CveArchivo;
                this.Archivo = Archivo;
                this.Titulo = Titulo;
                this.Descripcion = Descripcion;
                this.FechaIng = FechaIng;
                this.CveUsuarioIng = CveUsuarioIng;
                this.CveEmpresa = CveEmpresa;
                this.URLParametros =  URLParametros;

        }



    }
}
