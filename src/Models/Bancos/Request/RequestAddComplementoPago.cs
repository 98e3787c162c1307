/*
 * Request for one payment complement: it links an income/expense record (CveIE) to a sale, its
 * serie and folio, user, company and pre-posting.
 */
namespace DalleTo.SIGAPI.Models.Bancos.Request
{
    public class RequestAddComplementoPago
    {
        public int CveIE {  get; set; }
        public int CveVenta {get;set;}
        public string Serie {  get; set; }
        public int Folio {  get; set; }
        public int CveUsuario {  get; set; }
        public int CveEmpresa { get; set; }
        public int CvePrePoliza { get; set; }
        /// <summary>
        /// Estatus starts at 0 when the caller does not set it.
        /// </summary>
        public int Estatus {get;set;} = 0;
    }
}
