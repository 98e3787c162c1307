/*
 * Per-person row with seven day slots: ImporteDia1–7 followed by TotalDia and TotalImporteDia.
 * Nothing here sums the slots, so the totals agree with them only if the code that fills the row
 * makes them agree.
 */
namespace DalleTo.SIGAPI.Models.RH.Response
{
    public class ResponsePrenominaFlete
    {
        public string Codigo { get; set; }
        public string NombreCompleto { get; set; }
        public string MedioTransporte { get; set; }
        public string SubProyecto { get; set; }
        public decimal ImporteDia1 { get; set; }
        public decimal ImporteDia2 { get; set; }
        public decimal ImporteDia3 { get; set; }
        public decimal ImporteDia4 { get; set; }
        public decimal ImporteDia5 { get; set; }
        public decimal ImporteDia6 { get; set; }
        public decimal ImporteDia7 { get; set; }
        public decimal TotalDia { get; set; }
        public decimal TotalImporteDia { get; set; }
        /// <summary>
        /// Dia1–Dia7 are decimal as well, so a day value may be fractional.
        /// </summary>
        public decimal Dia1 { get; set; }
        public decimal Dia2 { get; set; }
        public decimal Dia3 { get; set; }
        public decimal Dia4 { get; set; }
        public decimal Dia5 { get; set; }
        public decimal Dia6 { get; set; }
        public decimal Dia7 { get; set; }
    }
}
