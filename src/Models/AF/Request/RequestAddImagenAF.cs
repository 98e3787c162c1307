/*
 * Carries one asset image, with both a URL and a Base64 text field, plus the user, company and
 * image keys.
 */
namespace DalleTo.SIGAPI.Models.AF.Request
{
    public class RequestAddImagenAF
    {
        public int CveActivoFijo { get; set; }
        public string URL { get; set; }
        public int CveUsuario { get; set; }
        public string Base64Imagen { get; set; }
        public int CveEmpresa { get; set; }
        public int CveImagenActivoFijo { get; set; }
    }
}
