/*
 * Describes one huerta with its registration name and number, origen and proveedor keys,
 * razonSocial, a bool estatus and a DateTime fechaIng, then tipoCobro, importe and costoXTonelada
 * at the end.
 */
using System;

namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class HuertaGetResponse
    {
        public int cveHuerta { get; set; }
        public string huerta { get; set; }
        public string nombreRegistro { get; set; }
        public string numeroRegistro { get; set; }
        public int cveOrigen { get; set; }
        public int cveProveedor { get; set; }
        public string razonSocial { get; set; }
        public DateTime fechaIng { get; set; }
        public bool estatus { get; set; }
        public int cveUsuario { get; set; }
        public string usuario { get; set; }
        public int cveEmpresa { get; set; }
        public string empresa { get; set; }

        /// <summary>
        /// tipoCobro is an int code; this type leaves importe and costoXTonelada independent of it.
        /// </summary>
        public int tipoCobro { get; set; }

        public decimal importe { get; set; }

        public decimal costoXTonelada { get; set; }

    }
}
