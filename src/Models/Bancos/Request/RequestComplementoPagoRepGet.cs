/*
 * Filter for a payment complement report: client, date range, company, income/expense record,
 * sale, Opcion, status and pre-posting.
 */
using System;

namespace DalleTo.SIGAPI.Models.Bancos.Request
{
    public class RequestComplementoPagoRepGet
    {
        public int CveCliente { get; set; }
        /// <summary>
        /// The date range is typed as DateTime here, unlike the string dates FechaI and FechaF in
        /// RequestRepSaldos.
        /// </summary>
        public DateTime FechaInicio { get; set; }
        public DateTime FechaFin { get; set; }
        public int CveEmpresa { get; set; }
        public int CveIE { get; set; }
        public int CveVenta { get; set; }
        public int Opcion { get; set; }
        public int Estatus { get; set; }
        public int CvePrePoliza { get; set; }
       
    }
}
