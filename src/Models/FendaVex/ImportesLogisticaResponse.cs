/*
 * Each of the productor, cuadro and destinoFlete keys has a text label further down, and the row
 * holds two decimal amounts, importeInterno and importeExterno, next to a string fecha and status.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class ImportesLogisticaResponse
    {
        public int cveImportesLogistica { get; set; }
        public string fecha { get; set; }
        public int cveProductor { get; set; }
        public int cveCuadro { get; set; }
        public int cveDestinoFlete { get; set; }
        public int estatus { get; set; }
        public string fechaIng { get; set; }
        public string usuario { get; set; }

        public string productor { get; set; }
        public string cuadro { get; set; }
        public string destinoFlete { get; set; }
        /// <summary>
        /// The two importes are separate fields; nothing here derives one from the other.
        /// </summary>
        public decimal importeInterno { get; set; }
        public decimal importeExterno { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
