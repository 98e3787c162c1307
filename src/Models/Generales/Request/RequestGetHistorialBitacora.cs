/*
 * Carries filter values for reading the historial bitacora; it shares most reference fields with
 * RequestAddHistorialBitacora, adds CvePrePoliza and CvePersonal, lacks the text and concept
 * fields, and every unset long is 0.
 */
namespace DalleTo.SIGAPI.Models.Generales.Request
{
    public class RequestGetHistorialBitacora
    {
        public long CveAcarreo { get; set; }

        public long CveOrdenCompra { get; set; }

        public long CveActivoFijo { get; set; }

        public long CveOS { get; set; }

        public long CvePS { get; set; }

        public long CveCompra { get; set; }

        public long CveIE { get; set; }

        public long CvePrePoliza { get; set; }
        public long CveUsuario { get; set; }
        public long CveEmpresa { get; set; }
        public long CvePersonal { get; set; }
        public long IdPoliza { get; set; }
    }
}
