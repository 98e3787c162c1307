/*
 * Holds the company and manifest keys that select one lookup.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class ProcesoAsignacionPalletsMAnifiestoRequest
    {
        public int cveEmpresa { get; set; }
        public int cveManifiesto { get; set; }
    }
}
