/*
 * Filter for a bank balance report: bank, account, currency, account type, Opcion, user and
 * company, all as long. The date range comes as two strings.
 */
namespace DalleTo.SIGAPI.Models.Bancos.Request
{
    public class RequestRepSaldos
    {
        public long CveBanco { get; set; }
        public long CveCuenta { get; set; }
        public long CveMoneda { get; set; }
        public string FechaI { get; set; }
        public string FechaF { get; set; }
        public long Opcion {get;set;}
        public long CveTipoCuenta {  get; set; }
        public long CveUsuario {get;set;}
        public long CveEmpresa { get; set; }

    }
}
