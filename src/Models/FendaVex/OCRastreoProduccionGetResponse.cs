/*
 * Returns one tracking row per product combination. Its decimal quantities are split into
 * disponibles, enPiso and enManifiesto alongside total, and it has an int estatus next to a string
 * estatusText.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class OCRastreoProduccionGetResponse
    {
        public int cveTipo { get; set; }
        public string tipo { get; set; }
        public int cveFruto { get; set; }
        public int cveTipoFruto { get; set; }
        public int cveEtiqueta { get; set; }
        public int cveCalidad { get; set; }
        public int cveTalla { get; set; }
        public string fruto { get; set; }
        public string tipoFruto { get; set; }
        public string etiqueta { get; set; }
        public string calidad { get; set; }
        public string talla { get; set; }
        public decimal disponibles { get; set; }
        public decimal enPiso { get; set; }
        public decimal enManifiesto { get; set; }
        public decimal total { get; set; }
        public decimal cantidad { get; set; }
        public decimal kilogramos { get; set; }
        public int estatus { get; set; }
        public string destino { get; set; }
        public string estatusText { get; set; }
        public string noOrden { get; set; }
        /// <summary>
        /// Capitalised, unlike the cveOrdendeCorte spelling in the other models, so any mapping
        /// that matches property names case-sensitively sees a different name.
        /// </summary>
        public int CveOrdendeCorte { get; set; }
    }
}
