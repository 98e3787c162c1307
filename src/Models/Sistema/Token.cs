/*
 * Ties a token key to user, company and platform keys, the user name and the access and refresh
 * strings. The refresh member is spelled Refreshtoken, unlike RefreshToken elsewhere.
 */
namespace DalleTo.SIGAPI.Models.Sistema
{
    public class Token
    {
        public long CveToken { get; set; }
        public long CveUsuario { get; set; }
        public long CveEmpresa { get; set; }
        public long CvePlataforma { get; set; }
        public string Usuario { get; set; }
        public string Refreshtoken { get; set; }
        public string AccessToken { get; set; }
    }
}
