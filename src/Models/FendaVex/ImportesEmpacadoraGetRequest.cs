/*
 * Four integer keys: the importes empacadora record, the tipo de empaque, the user and the
 * empresa.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class ImportesEmpacadoraGetRequest
    {
        public int cveImportesEmpacadora { get; set; }
        public int cveTipoEmpaque { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
