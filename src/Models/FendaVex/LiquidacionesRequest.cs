/*
 * Groups priced lines for one productor, dia7 and empresa: LiquidacionventasRequest holds the
 * batch and each ImporteventasLiquidacionRequest describes one line. The file name matches neither
 * class name.
 */
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class LiquidacionventasRequest
    {
        public int cveProductor { get; set; }
        public int dia7 { get; set; }
        public int cveEmpresa { get; set; }
        /// <summary>
        /// Any IEnumerable fits here, and it is null unless assigned; each item repeats
        /// cveProductor, dia7 and cveEmpresa, and nothing here keeps them equal to the parent's.
        /// </summary>
        public IEnumerable<ImporteventasLiquidacionRequest> importes { get; set; }
    }
    public class ImporteventasLiquidacionRequest
    {
        public int cveProductor { get; set; }
        public int dia7 { get; set; }
        public int cveEmpresa { get; set; }
        public int cveImporteventasLiquidacion { get; set; }
        public int tipoEmpaque { get; set; }
        public int cveGrupo { get; set; }
        public int cveManifiesto { get; set; }
        public int empaqueGrnel { get; set; }
        public int cveOrdendeCorte { get; set; }
        public int cveFruto { get; set; }
        public int cveTipoFruto { get; set; }
        public int cveEtiqueta { get; set; }
        public int cveCalidad { get; set; }
        public int cveTalla { get; set; }
        /// <summary>
        /// preciokg and importe are both stored; importe is not derived from preciokg in this type.
        /// </summary>
        public decimal preciokg { get; set; }
        public decimal importe { get; set; }
        public int cveMoneda { get; set; }
    }
}
