/*
 * Asset image record that can carry the picture as a URL string or as raw bytes in BytesImagen.
 * Both start null, and nothing here requires either one.
 */
using System;

namespace DalleTo.SIGAPI.Models.AF.Response
{
    public class ResponseGetImagenesAF
    {
        public int CveActivoFijo { get; set; }
        public int CveImagenActivoFijo { get; set; }
        public int ImgConsecutivo { get; set; }
        public DateTime FechaIng { get; set; }
        public int CveUsuario { get; set; }
        public string Usuario { get; set; }
        public string URL { get; set; }
        public byte[] BytesImagen { get; set; }
        public int CveEmpresa { get; set; }
    }
}
