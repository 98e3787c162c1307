/*
 * Query for one period's cutting payroll for a company. Each response row gives an employee's
 * amounts per day, then pay, six deductions and a net amount.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class TnominadeCorteEmpleadosGetRequest
    {
        public int cvePeriodo { get; set; }
        public int cveEmpresa { get; set; }
    }

    public class TnominadeCorteEmpleadosGetResponse
    {
        public int tipo { get; set; }
        public int cvePersonal { get; set; }
        public int cveTaxi { get; set; }
        public string codigo { get; set; }
        public string nombreCompleto { get; set; }
        /// <summary>
        /// dia1 to dia7 are seven fixed day slots, so a row can hold at most seven days; a longer
        /// period has nowhere to put the rest.
        /// </summary>
        public decimal dia1 { get; set; }
        public decimal dia2 { get; set; }
        public decimal dia3 { get; set; }
        public decimal dia4 { get; set; }
        public decimal dia5 { get; set; }
        public decimal dia6 { get; set; }
        public decimal dia7 { get; set; }
        public decimal sueldo { get; set; }
        public decimal desc_Comida { get; set; }
        public decimal desc_ComidaTrabajador { get; set; }
        public decimal desc_ComidaEmpresa { get; set; }
        public decimal desc_Prestamo { get; set; }
        public decimal desc_Infonavit { get; set; }
        public decimal desc_Adeudos { get; set; }
        /// <summary>
        /// Stored as given; nothing here computes it from sueldo minus the desc_ values.
        /// </summary>
        public decimal neto { get; set; }
    }
}
