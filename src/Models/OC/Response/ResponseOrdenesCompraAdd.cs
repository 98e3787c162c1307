/*
 * Carries the key of a new order and its Folio, which is a string here although other models carry
 * Folio as a long.
 */
#nullable disable

namespace DalleTo.SIGAPI.Models.OC.Response
{
    public class ResponseOrdenesCompraAdd
    {
        public long CveOrdenCompra { get; set; }

        public string Folio { get; set; }
    }
}
