/*
 * Carries eight Int32 filter keys for a request. Int32 is the same type as int, and any key the
 * caller leaves unset reads as 0.
 */
using System;

namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class ManifiestoPSDisponibleGETRequest
    {
        public Int32 cveOrdendeCorte { get; set; }
        public Int32 cveDestino { get; set; }
        public Int32 cveManifiesto { get; set; }
        public Int32 cveTipo { get; set; }
        public Int32 cveEtiqueta { get; set; }
        public Int32 cveCalidad { get; set; }
        public Int32 cveTalla { get; set; }
        public Int32 cveEmpresa { get; set; }
    }
}
