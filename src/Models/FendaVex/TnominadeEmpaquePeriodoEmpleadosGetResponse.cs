/*
 * One employee's row in a packing payroll period. It holds amounts for seven day slots in dia1 to
 * dia7, matching integer counts in cDia1 to cDia7, then pay, discount and net to pay.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class TnominadeEmpaquePeriodoEmpleadosGetResponse
    {
        public int cvePersonal { get; set; }
        /// <summary>
        /// An int here, while TnominadeEmpaqueEmpleadosFechaGetResponse holds noEmpacador as a
        /// string.
        /// </summary>
        public int noEmpacador { get; set; }
        public string codigo { get; set; }
        public string nombreCompleto { get; set; }
        public int tipo { get; set; }
        public decimal dia1 { get; set; }
        public decimal dia2 { get; set; }
        public decimal dia3 { get; set; }
        public decimal dia4 { get; set; }
        public decimal dia5 { get; set; }
        public decimal dia6 { get; set; }
        public decimal dia7 { get; set; }
        public decimal sueldo { get; set; }
        public decimal descuento { get; set; }
        public decimal netoaPagar { get; set; }

        /// <summary>
        /// cDia1 to cDia7 pair by position with dia1 to dia7; with only seven slots, any day past
        /// the seventh has nowhere to go.
        /// </summary>
        public int cDia1 { get; set; }
        public int cDia2 { get; set; }
        public int cDia3 { get; set; }
        public int cDia4 { get; set; }
        public int cDia5 { get; set; }
        public int cDia6 { get; set; }
        public int cDia7 { get; set; }
        public int grupoid { get; set; }
    }
}
