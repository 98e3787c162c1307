/*
 * Plain response shape for a file linked to an acercamiento, mirroring RequestImagenesAcercamiento
 * field by field.
 */
using System;

namespace DalleTo.SIGAPI.Models.CRM.Response
{
    public class ResponseImagenesAcercamiento
    {
        public Int64 CveArchivo { get; set; }

        public string Archivo { get; set; }

        public string Titulo { get; set; }

        public string Descripcion { get; set; }

        public Int64 CveAcercamiento { get; set; }

        public Int64 CveEmpresaCRM { get; set; }

        public string FechaIng { get; set; }

        public Int64 CveUsuarioIng { get; set; }

        public Int64 CveEmpresa { get; set; }

        public string URLParametros { get; set; }

        /// <summary>
        /// The request carries the image as Base64 text, while this response carries it as raw
        /// bytes.
        /// </summary>
        public byte[] BytesImagen { get; set; }

       
    }
}
