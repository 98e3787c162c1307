/*
 * Flat per-person result row with 49 properties: identity strings, many decimal amounts and
 * several counts. Counts such as dias, diasreales, diasincap, diaspase and faltas are typed as
 * string, so arithmetic on them needs parsing first. The class computes nothing, so every total is
 * only as consistent as the code that fills it.
 */
namespace DalleTo.SIGAPI.Models.RH.Response
{
    public class AgroFiscalizacionIncetivosPersonalResponse
    {
        public int cvePersonal { get; set; }
        public int idgrupo { get; set; }
        public int numTrabajadores { get; set; }
        public string codigo { get; set; }
        public string apaterno { get; set; }
        public string amaterno { get; set; }
        public decimal netoPagar { get; set; }
        public string tipoFiscaliza { get; set; }
        public string fiscaliza { get; set; }
        public string nombreCompleto { get; set; }
        public string nombres { get; set; }
        public string regimss { get; set; }
        public decimal salariodiario { get; set; }
        public decimal sdi { get; set; }
        public string dias { get; set; }
        public decimal ayudainca { get; set; }
        public decimal sueldo { get; set; }
        public decimal septimo { get; set; }
        public decimal despensa { get; set; }
        public decimal asistencia { get; set; }
        public decimal puntualidad { get; set; }
        public decimal productividad { get; set; }
        public decimal alimentos { get; set; }
        public decimal habitacion { get; set; }
        public decimal subsidio { get; set; }
        /// <summary>
        /// totalPercepcion and totalded are stored values; this class doesn't derive them from the
        /// amounts above.
        /// </summary>
        public decimal totalPercepcion { get; set; }
        public decimal ispt { get; set; }
        public decimal imss { get; set; }
        public decimal rcv { get; set; }
        public decimal descalimentos { get; set; }
        public decimal deschabit { get; set; }
        public decimal sindicato { get; set; }
        public decimal infonavit { get; set; }
        public decimal fonacot { get; set; }
        public decimal otrasded { get; set; }
        public decimal totalded { get; set; }
        public string diasreales { get; set; }
        public string diasincap { get; set; }
        /// <summary>
        /// subsidio2 and ispt2 are separate properties from subsidio and ispt; nothing here relates
        /// the two pairs.
        /// </summary>
        public decimal subsidio2 { get; set; }
        public decimal ispt2 { get; set; }
        public string diaspase { get; set; }
        public string reingreso { get; set; }
        public string baja { get; set; }
        public string faltas { get; set; }
        public decimal tot3 { get; set; }
        public string tipoempleado { get; set; }
        public string rfc { get; set; }
        public string curp { get; set; }
        /// <summary>
        /// otrasDeducciones and otrasded are both decimals and hold independent values.
        /// </summary>
        public decimal otrasDeducciones { get; set; }
    }
}
