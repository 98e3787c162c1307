/*
 * Bundles a long token key, two token strings and a company key, with no checks.
 */
namespace DalleTo.SIGAPI.Models.Sistema.Request
{
    public class RequestRefreshToken
    {
        public long CveToken { get; set; }
        public string AccessToken { get; set; }

        public string RefreshToken { get; set; }

        public long CveEmpresa { get; set; }
    }
}
