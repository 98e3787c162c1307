/*
 * Settable payload that pairs cveRamodeSeguro with its ramodeSeguro text and adds personal
 * identifiers, folio and an int estatus. It has no logic, so whatever fills it must keep each key
 * consistent with its text.
 */
namespace DalleTo.SIGAPI.Models.Agropecuaria.Request
{
    public class AgroFiscalizacionPersonalPasesSetModal
    {
        public string Codigo { get; set; }
        public string NombreCompleto { get; set; }
        public string CodigoNombreCompleto { get; set; }
        public string numeroSS { get; set; }
        public int cveEmpresa { get; set; }
        public int cvePersonal { get; set; }
        public int cvePeriodo { get; set; }
        public int cveRamodeSeguro { get; set; }        
        public string ramodeSeguro { get; set; }
        /// <summary>
        /// fechaExp and fecha are kept as strings, so no date format is enforced at this level.
        /// </summary>
        public string fechaExp { get; set; }
        public string fecha { get; set; }
        public string folio { get; set; }
        public int estatus { get; set; }
    }
}
