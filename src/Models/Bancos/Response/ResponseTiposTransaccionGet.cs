/*
 * One bank transaction type from the catalogue: key, name, kind, abbreviation, creation date and
 * user, and SAT payment form codes.
 */
using System;

namespace DalleTo.SIGAPI.Models.Bancos.Response
{
    public class ResponseTiposTransaccionGet
    {
        public int CveTipoTransaccion { get; set; }
        public string TipoTransaccion { get; set; }
        public string Tipo {get;set;}
        /// <summary>
        /// Estatus is a bool, and EstatusTexto carries a text form of it separately.
        /// </summary>
        public bool Estatus {get;set;}
        public string Abreviatura {get;set;}
        public string EstatusTexto { get; set; }
        public DateTime FechaIng { get; set; }
        public int CveUsuario { get; set; }
        public string Usuario { get; set; }
        public string ClaveFormaPagoSAT {get;set;}
        public int CveFormaPago { get; set; }
    }
}
