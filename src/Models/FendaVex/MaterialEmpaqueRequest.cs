/*
 * Groups five int keys for a request, and each one left unset reads as 0.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class MaterialEmpaqueRequest
    {
        public int cveOCMaterialEmpaque { get; set; }
        public int cveEtiqueta { get; set; }
        public int cvePSEtiqueta { get; set; }
        public int cvePSFondo { get; set; }
        public int cvePSTarima { get; set; }
    }
}
