/*
 * Holds two integers returned by an add: a key and the folio number that was inserted.
 */
namespace DalleTo.SIGAPI.Models.Bancos.Response
{
    public class ResponseAddComplementoPago
    {
        public int CveComplementoPago { get; set; }
        public int FolioInsertado { get; set; }
    }
}
