/*
 * Pairs an int CveTipoCliente with its TipoCliente text.
 */
namespace DalleTo.SIGAPI.Models.Generales.Response
{   
    public class ResponseTipoCliente
    {
        public int CveTipoCliente { get; set; }
        public string TipoCliente { get; set; }
    }
}
