/*
 * Plain internal holder for an expense entry tied to CveAcercamiento; it has no constructor, so
 * unset keys start at 0 and strings at null.
 */
using System;

namespace DalleTo.SIGAPI.Models.CRM.Request
{
    class RequestAcercamietoGastos
    {
      
        public string Descripcion { get; set; }

        public decimal Importe { get; set; }

        public Int64 CveUsuarioIng { get; set; }

        public string Usuario { get; set; }

        public String FechaIng { get; set; }

        public Int64 CveAcercamiento { get; set; }

        public Int64 CveAcercamientoGasto { get; set; }
    }
}
