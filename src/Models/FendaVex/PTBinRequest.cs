/*
 * Holds six int keys and two bool flags. The flags read false and the keys read 0 when not
 * supplied.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class PTBinRequest
    {
        public int cvePTBin { get; set; }
        public int cveEtiqueta { get; set; }
        public int cveProductoTerminado { get; set; }
        public int cveUMProductoTerminado { get; set; }
        public int cveTipoFruto { get; set; }
        public int cveFruto { get; set; }
        public bool esNacionalGranel { get; set; }
        public bool aplicaFleteEmpaqueEmpaque { get; set; }
    }
}
