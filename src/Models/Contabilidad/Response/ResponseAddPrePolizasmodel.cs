/*
 * Plain result shapes. One is a validation result with a value, two output messages and a
 * Diferencia amount. The other two are the results of adding a detail line and a header; each has
 * an allisok flag and the new key, and the header result also has FolioPoliza.
 */
using System;

namespace DalleTo.SIGAPI.Models.Contabilidad.Response
{
    public class MValidacionPrePoliza
    {
        public Int32 Valor { get; set; }
        public string MsgSalida { get; set; }
        public Decimal Diferencia { get; set; }
        public string MsgPrePolizaSalida { get; set; }
    }

    public class ResponseAddPrePolizasDetalle
    {
        public bool allisok { get; set; }
        public int CvePrePolizaDetalle { get; set; }
    }

    public class ResponseAddPrePolizasmodel
    {
        public bool allisok { get; set; }
        public int CvePrePoliza { get; set; }

        public Int32 FolioPoliza { get; set; }
    }
}
