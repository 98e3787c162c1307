/*
 * Login input: user name, password and company and platform keys.
 */
namespace DalleTo.SIGAPI.Models.Sistema
{
    public class RequestLogin
    {
        /// <summary>
        /// Gives defaults that hold until assigned, CveEmpresa -1 and CvePlataforma 4, instead of
        /// int zero.
        /// </summary>
        public RequestLogin()
        {
            CveEmpresa = -1;
            CvePlataforma = 4; // Documento de plataformas de SIGPro
        }
        public string UserName { get; set; }
        public string Password { get; set; }
        public int CveEmpresa { get; set; }
        public int CvePlataforma { get; set; }
    }
}
