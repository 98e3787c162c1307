/*
 * Six integer keys: the importes manifiesto record, fruto, tipo de fruto, etiqueta, user and
 * empresa.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class ImportesManifiestoGetRequest
    {
        public int cveImportesManifiesto { get; set; }
        public int cveFruto { get; set; }
        public int cveTipoFruto { get; set; }
        public int cveEtiqueta { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }

    }
}
