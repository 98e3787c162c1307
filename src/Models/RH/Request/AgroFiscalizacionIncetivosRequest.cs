/*
 * Request for an incentive calculation for one payroll period: year, period number, salary bounds,
 * other incentives, company and user. It carries two lists. One holds per-segment detail rows,
 * each with worker and jornal counts, an amount per jornal and the segment net. The other holds
 * personnel rows typed with the response class AgroFiscalizacionIncetivosPersonalResponse.
 */
using DalleTo.SIGAPI.Models.RH.Response;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class AgroFiscalizacionIncetivosRequest
    {
        public decimal otrosIncentivos { get; set; }
        public int Ejercicio { get; set; }
        public decimal salarioMin { get; set; }
        public decimal salarioMax { get; set; }
        public int NumeroPeriodo { get; set; }
        public List<AgroFiscalizacionIncetivosdetalleRequest> incentivosDetalle { get; set; }
        public List<AgroFiscalizacionIncetivosPersonalResponse> incentivosPersonal { get; set; }
        public int CveEmpresa { get; set; }
        public int CveUsuario { get; set; }
    }
    public class AgroFiscalizacionIncetivosdetalleRequest
    {
        public int segmento { get; set; }
        public int trabajadores { get; set; }
        public int jornales { get; set; }
        public int cvePersonal { get; set; }
        /// <summary>
        /// These two markers are ints rather than bools.
        /// </summary>
        public int cveBajachecked { get; set; }
        public int cveVigentechecked { get; set; }
        public decimal montoporJornal { get; set; }
        public decimal netoSegmento { get; set; }
        public string codigoNombreCompleto { get; set; }



    }
}
