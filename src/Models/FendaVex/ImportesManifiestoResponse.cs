/*
 * Gives one decimal importe for a fruto, tipo de fruto and etiqueta combination, each key paired
 * with its text label, plus a fecha, an integer status and entry data held as strings.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class ImportesManifiestoResponse
    {
        public int cveImportesManifiesto { get; set; }
        public string fecha { get; set; }
        public int cveFruto { get; set; }
        public string fruto { get; set; }
        public int cveTipoFruto { get; set; }
        public string tipoFruto { get; set; }
        public int cveEtiqueta { get; set; }
        public string etiqueta { get; set; }
        public decimal importe { get; set; }
        public int estatus { get; set; }
        public string fechaIng { get; set; }
        public int cveUsuario { get; set; }
        public string usuario { get; set; }
        public int cveEmpresa { get; set; }
        public string empresa { get; set; }
    }
}
