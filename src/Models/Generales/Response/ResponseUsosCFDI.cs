/*
 * Holds one UsoCFDI with Descripcion, a UsoCFDIDescripcion string, AplicaPersonaFisica and
 * AplicaPersonaMoral flags, and RegimenFiscalReceptor held as text, not as a key.
 */
namespace DalleTo.SIGAPI.Models.Generales.Response
{    
    public class ResponseUsosCFDI
    {
        public long CveUsoCFDI { get; set; }
        public string UsoCFDI { get; set; }
        public string Descripcion { get; set; }
        public bool AplicaPersonaFisica { get; set; }
        public bool AplicaPersonaMoral { get; set; }
        public string UsoCFDIDescripcion { get; set; }
        public string RegimenFiscalReceptor { get; set; }
    }
}
