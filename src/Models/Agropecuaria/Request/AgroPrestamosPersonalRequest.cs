/*
 * Holds one loan row keyed by cveAgroPrestamosPersonal, with the person's codes, the period and
 * the company.
 */
namespace DalleTo.SIGAPI.Models.Agropecuaria.Request
{
    public class AgroPrestamosPersonalRequest
    {
        public int cveAgroPrestamosPersonal { get; set; }
        public int cvePersonal { get; set; }
        public string codigo { get; set; }
        public string nombreCompleto { get; set; }
        public int cvePeriodo { get; set; }
        public decimal montodePrestamo { get; set; }
        public decimal descuento { get; set; }
        /// <summary>
        /// saldo is stored as given. It is not computed from montodePrestamo minus descuento, so
        /// the caller must keep the three values consistent.
        /// </summary>
        public decimal saldo { get; set; }
        public int cveEmpresa { get; set; }

    }
}
