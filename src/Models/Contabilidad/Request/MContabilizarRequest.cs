/*
 * Holds a success flag, a CvePrePoliza and an error message.
 */
using System;

namespace DalleTo.SIGAPI.Models.Contabilidad.Request
{
    public class MContabilizarRequest
    {
        public Boolean IsSuccess { get; set; }
        public Int32 CvePrePoliza { get; set; }
        public string MensajeError { get; set; }
    }
}
