/*
 * Pairs a concept row type with the request that sends a batch of such rows. Both types use
 * cveProductor and dia7 as keys, and each row repeats them next to its own cveConcepto, so outer
 * and inner values can differ.
 */
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class OCLiquidacionesConceptosCaratulaGet
    {
        public int cveConceptoCaratula { get; set; }
        public int cveProductor { get; set; }
        public int dia7 { get; set; }
        public int cveConcepto { get; set; }
        public string concepto { get; set; }
        public string descripcion { get; set; }
    }

    public class LiquidacionCaratulaConceptosRequest
    {
        public int cveProductor { get; set; }
        public int dia7 { get; set; }
        public int cveEmpresa { get; set; }
        public int cveConcepto { get; set; }
        public IEnumerable<OCLiquidacionesConceptosCaratulaGet> concepto { get; set; }
    }
}
