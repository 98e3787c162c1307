/*
 * Holds a lookup filter with a date range given as two strings, fechaInicio and fechaFin, plus
 * transport type, origin and destination keys.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class PrecioFleteManifiestoGetRequest
    {
        public int cvePrecioFleteManifiesto { get; set; }
        public string fechaInicio { get; set; }
        public string fechaFin { get; set; }
        public int cveTipoTransporte { get; set; }
        public int cveManifiestoOrigen { get; set; }
        public int cveManifiestoDestino { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
