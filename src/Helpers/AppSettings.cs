/*
 * Holds four string settings, a secret, a base directory and two URLs, as plain settable
 * properties.
 */
namespace DalleTo.SIGAPI.Helpers
{
    public class AppSettings
    {
        public string Secret { get; set; }
        public string DirectorioBaseEmpresas { get; set; }
        public string UrlSitio { get; set; }
        public string URLGeneraPDF { get; set; }
    }
}
