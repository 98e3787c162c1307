/*
 * Flat settable payload that places each cve key beside its display string (cveRamodeSeguro with
 * ramodeSeguro, cveTipodeRiesgo with tipodeRiesgo, and so on), along with personal identifiers, a
 * date range, folio, dias and porcentaje. It holds no logic, so nothing keeps a key and its text
 * in step.
 */
namespace DalleTo.SIGAPI.Models.Agropecuaria.Request
{
    public class AgroFiscalizacionPersonalIncapacidSetModal
    {
        public string Codigo { get; set; }
        public string NombreCompleto { get; set; }
        public string CodigoNombreCompleto { get; set; }
        public string numeroSS { get; set; }
        public int cveEmpresa { get; set; }
        public int cvePersonal { get; set; }
        public int cvePeriodo { get; set; }
        public int cveRamodeSeguro { get; set; }
        public int cveTipodeRiesgo { get; set; }
        public int cveSecuelaoconsecuencia { get; set; }
        public int cveControlIncapacidad { get; set; }
        public string ramodeSeguro { get; set; }
        public string tipodeRiesgo { get; set; }
        public string controlIncapacidad { get; set; }
        public string secuelaoconsecuencia { get; set; }
        public string registroPatronal { get; set; }
        /// <summary>
        /// fechaInicio and fechaFin are plain strings. No format is parsed or checked here, and
        /// dias is not derived from the span between them.
        /// </summary>
        public string fechaInicio { get; set; }
        public string fechaFin { get; set; }
        public string folio { get; set; }
        public int dias { get; set; }
        /// <summary>
        /// porcentaje is a decimal with no range enforced. Unset numeric fields arrive as 0 and
        /// unset strings as null.
        /// </summary>
        public decimal porcentaje { get; set; }
        public int informativa { get; set; }
    }
}
