/*
 * Holds one regimen fiscal: CodigoRegimenFiscal, a separate CodigoRegimenFiscalTexto string, and
 * AplicaPersonaFisica and AplicaPersonaMoral flags that may both be true.
 */
namespace DalleTo.SIGAPI.Models.Generales.Response
{    
    public class ResponseGetRegimenFiscal
    {
        public int CveRegimenFiscal { get; set; }
        public string RegimenFiscal { get; set; }
        public string CodigoRegimenFiscal { get; set; }
        public bool AplicaPersonaFisica { get; set; }
        public bool AplicaPersonaMoral { get; set; }
        public string CodigoRegimenFiscalTexto { get; set; }
    }
}
