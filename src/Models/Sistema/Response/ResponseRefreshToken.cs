/*
 * Carries an access token and a refresh token as a pair of strings.
 */
namespace DalleTo.SIGAPI.Models.Sistema.Response
{
    public class ResponseRefreshToken
    {
        public string RefreshToken { get; set; }
        public string AccessToken { get; set; }
    }
}
