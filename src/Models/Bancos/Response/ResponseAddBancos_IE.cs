/*
 * Holds an integer key and a string folio returned by an add, with no logic.
 */
namespace DalleTo.SIGAPI.Models.Bancos.Response
{
    public class ResponseAddBancos_IE
    {
        public int CveIE { get; set; }
        public string Folio { get; set; }
    }
}
