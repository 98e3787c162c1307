/*
 * Holds the company, token, user and platform keys for a company switch request, all as longs.
 */
namespace DalleTo.SIGAPI.Models.Sistema.Request
{
    public class RequestCambiarEmpresa
    {
        public long CveEmpresa { get; set; }
        public long CveToken { get; set; }
        public long CveUsuario { get; set; }
        public long CvePlataforma { get; set; }
    }

    
}
