/*
 * Query for one date's cutting payroll for a company. Each response row gives an employee's order,
 * orchard and taxi with its fare, plus pay, six deductions and a net amount.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class TnominadeCorteEmpleadosFechaGetRequest
    {
        public string fecha { get; set; }
        public int cveEmpresa { get; set; }
    }

    public class TnominadeCorteEmpleadosFechaGetResponse
    {
        public int cvePersonal { get; set; }
        public int cveTaxi { get; set; }
        public int cveEstatus { get; set; }
        public decimal pagoTaxi { get; set; }
        public string fecha { get; set; }
        public string noOrden { get; set; }
        public string huerta { get; set; }
        public string taxi { get; set; }
        public string codigo { get; set; }
        public string nombreCompleto { get; set; }
        public decimal sueldo { get; set; }
        public decimal desc_Comida { get; set; }
        public decimal desc_ComidaTrabajador { get; set; }
        public decimal desc_ComidaEmpresa { get; set; }
        public decimal desc_Prestamo { get; set; }
        public decimal desc_Infonavit { get; set; }
        public decimal desc_Adeudos { get; set; }
        /// <summary>
        /// Stored as given; nothing here derives it from sueldo and the desc_ fields, so these can
        /// disagree if the producer fills them separately.
        /// </summary>
        public decimal neto { get; set; }
    }
}
