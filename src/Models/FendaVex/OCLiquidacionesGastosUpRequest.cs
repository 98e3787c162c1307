/*
 * An update request carries cveProductor, dia7, cveEmpresa and cveUsuario once, plus a list of
 * per-manifest rows. The list is null unless set, and an empty list carries no rows.
 */
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class OCLiquidacionesGastosUpRequest
    {
        public int cveProductor { get; set; }
        public int dia7 { get; set; }
        public int cveEmpresa { get; set; }
        public int cveUsuario { get; set; }
        public List<OCLiquidacionesGastosManifiestos> manifiestosdata { get; set; }
    }

    public class OCLiquidacionesGastosManifiestos
    {
        public int cveManifiesto { get; set; }
        public decimal cajasEnviadas { get; set; }
        public decimal importeTotal { get; set; }
    }
}
