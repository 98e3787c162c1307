/*
 * Returns an inventory movement's key and folio.
 */
namespace DalleTo.SIGAPI.Models.OrdendeProduccion.Response
{
    public class ResponseInventarioADD
    {
        public int CveMovimiento { get; set; }
        public int FolioMovimiento { get; set; }
    }
}
