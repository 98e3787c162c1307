/*
 * Holds the save request and the summary row, both keyed by cveProductor and dia7. The request
 * carries two lists of OCLiquidacionesFletesyAduanasResponse rows, reusing that row type as input.
 * The summary splits its figures into a pYS group and a jugo group of eleven decimals each.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class OCLiquidacionesSaveRequest
    {
        public int cveProductor { get; set; }
        public int dia7 { get; set; }
        public int cveEmpresa { get; set; }
        public int cveUsuario { get; set; }
        /// <summary>
        /// Null unless set. empaque and jugo use the same row type, so only the property a row is
        /// placed in tells the two apart.
        /// </summary>
        public System.Collections.Generic.List<OCLiquidacionesFletesyAduanasResponse> empaque { get; set; }
        public System.Collections.Generic.List<OCLiquidacionesFletesyAduanasResponse> jugo { get; set; }
    }

    public class OCLiquidacionesGetResponse
    {
        public int cveOrdendeCorte { get; set; }
        public int cveGrupo { get; set; }
        public string noOrden { get; set; }
        public string fecha { get; set; }
        public int cveProductor { get; set; }
        public string productor { get; set; }
        public string titulo { get; set; }
        public string semana { get; set; }
        public int dia1 { get; set; }
        public int dia7 { get; set; }
        public int noLiquidacion { get; set; }
        public decimal pYSPorcentaje { get; set; }
        public decimal pYSPaquetes { get; set; }
        public decimal pYSKiloGramos { get; set; }
        /// <summary>
        /// The two groups do not use identical suffixes: pYSVentasDlls and pYSCostosUSADlls pair
        /// with jugoVentaDlls and jugoCostoUSADlls. Code that maps one group onto the other by name
        /// must account for this.
        /// </summary>
        public decimal pYSVentasDlls { get; set; }
        public decimal pYSPrecioPromedio { get; set; }
        public decimal pYSCostosUSADlls { get; set; }
        public decimal pYSVentaNetaPesos { get; set; }
        public decimal pYSVentaNetaKG { get; set; }
        public decimal pYSCostos { get; set; }
        public decimal pYSRetorno { get; set; }
        public decimal pYSPesoKG { get; set; }
        public decimal jugoPorcentaje { get; set; }
        public decimal jugoPaquetes { get; set; }
        public decimal jugoKiloGramos { get; set; }
        public decimal jugoVentaDlls { get; set; }
        public decimal jugoPrecioPromedio { get; set; }
        public decimal jugoCostoUSADlls { get; set; }
        public decimal jugoVentaNetaPesos { get; set; }
        public decimal jugoVentaNetaKG { get; set; }
        public decimal jugoCostos { get; set; }
        public decimal jugoRetorno { get; set; }
        public decimal jugoPesoKG { get; set; }
    }
}
