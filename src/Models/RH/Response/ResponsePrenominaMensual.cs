/*
 * Summary row per period and sub-project. Amounts repeat a three-property pattern (TotalImporte…,
 * ImporteHoraExtra…, PagoExtra…) across six groups: Total, Franco, Injerto, Fijo, Eventuales and
 * Contratistas. From Fijo on, PagoExtra is declared before ImporteHoraExtra, which matters only to
 * code that relies on property order.
 */
namespace DalleTo.SIGAPI.Models.RH.Response
{
    public class ResponsePreNominaMensual
    {
        /// <summary>
        /// TIPO is all upper case, unlike the other properties, so any case-sensitive name matching
        /// must use it as written.
        /// </summary>
        public int TIPO { get; set; }
        public int CvePeriodo { get; set; }
        public int Numero { get; set; }
        public int Mes { get; set; }
        public int Ejercicio { get; set; }
        public int CveSubProyecto { get; set; }
        public string SubProyecto { get; set; }
        public decimal TotalImporte { get; set; }
        public decimal ImporteHoraExtraTotal { get; set; }
        public decimal PagoExtraTotal { get; set; }
        public decimal TotalImporteFranco { get; set; }
        public decimal ImporteHoraExtraFranco { get; set; }
        public decimal PagoExtraFranco { get; set; }
        public decimal TotalImporteInjerto { get; set; }
        public decimal ImporteHoraExtraInjerto { get; set; }
        public decimal PagoExtraInjerto { get; set; }
        public decimal TotalImporteFijo { get; set; }
        public decimal PagoExtraFijo { get; set; }
        public decimal ImporteHoraExtraFijo { get; set; }
        public decimal TotalImporteEventuales { get; set; }
        public decimal PagoExtraEventuales { get; set; }
        public decimal ImporteHoraExtraEventuales { get; set; }
        public decimal TotalImporteContratistas { get; set; }
        public decimal PagoExtraContratistas { get; set; }
        public decimal ImporteHoraExtraContratistas { get; set; }
        /// <summary>
        /// FechaInicio and FechaFin are strings while Mes and Ejercicio are ints; SemanaBloqueada
        /// is an int, not a bool.
        /// </summary>
        public string FechaInicio { get; set; }
        public string FechaFin { get; set; }
        public int Dias { get; set; }
        public int SemanaBloqueada { get; set; }
    }
}
