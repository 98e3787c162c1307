/*
 * Holds a dated precio and precioDescuento, both decimal, for one tipo de empaque, plus status,
 * entry and empresa data.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class ImportesEmpacadoraResponse
    {
        public int cveImportesEmpacadora { get; set; }
        public string fecha { get; set; }
        public int cveTipoEmpaque { get; set; }

        /// <summary>
        /// esPlu is an int, not a bool, so it can hold values other than 0 and 1.
        /// </summary>
        public int esPlu { get; set; }
        public string tipoEmpaque { get; set; }
        public decimal precio { get; set; }
        public decimal precioDescuento { get; set; }
        public int estatus { get; set; }
        public string fechaIng { get; set; }
        public int cveUsuario { get; set; }
        public string usuario { get; set; }
        public int cveEmpresa { get; set; }
        public string empresa { get; set; }

    }
}
