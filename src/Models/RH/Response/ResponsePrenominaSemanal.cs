/*
 * Per-period row with a single string Fecha plus FechaInicio/FechaFin strings. It repeats the six
 * amount groups of ResponsePreNominaMensual (Total, Franco, Injerto, Fijo, Eventuales,
 * Contratistas) and adds Hillo, Taxi1 and Taxi2 totals in two sets, Total… and TotalFlete….
 */
namespace DalleTo.SIGAPI.Models.RH.Response
{
    public class ResponsePrenominaSemanal
    {
        public int CvePeriodo { get; set; }
        public string Fecha { get; set; }
        public int CveSubProyecto { get; set; }
        public decimal TotalImporte { get; set; }
        public decimal ImporteHoraExtraTotal { get; set; }
        public decimal PagoExtraTotal { get; set; }
        public decimal TotalImporteFranco { get; set; }
        public decimal ImporteHoraExtraFranco { get; set; }
        public decimal PagoExtraFranco { get; set; }
        public decimal TotalImporteInjerto { get; set; }
        public decimal ImporteHoraExtraInjerto { get; set; }
        public decimal PagoExtraInjerto { get; set; }
        public decimal TotalHillo { get; set; }
        public decimal TotalTaxi1 { get; set; }
        public decimal TotalTaxi2 { get; set; }
        /// <summary>
        /// Bloqueado here and SemanaBloqueada in ResponsePreNominaMensual are both ints with
        /// different names, so code handling both rows can't share one property name.
        /// </summary>
        public int Bloqueado { get; set; }
        public string FechaInicio { get; set; }
        public string FechaFin { get; set; }
        public int Dias { get; set; }
        /// <summary>
        /// The TotalFlete… trio is declared apart from the TotalHillo/TotalTaxi trio; the two hold
        /// distinct values and nothing here relates them.
        /// </summary>
        public decimal TotalFleteHillo { get; set; }
        public decimal TotalFleteTaxi1 { get; set; }
        public decimal TotalFleteTaxi2 { get; set; }
        public decimal TotalImporteFijo { get; set; }
        public decimal PagoExtraFijo { get; set; }
        public decimal ImporteHoraExtraFijo { get; set; }
        public decimal TotalImporteEventuales { get; set; }
        public decimal PagoExtraEventuales { get; set; }
        public decimal ImporteHoraExtraEventuales { get; set; }
        public decimal TotalImporteContratistas { get; set; }
        public decimal PagoExtraContratistas { get; set; }
        public decimal ImporteHoraExtraContratistas { get; set; }
    }
}
