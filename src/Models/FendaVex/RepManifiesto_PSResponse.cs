/*
 * Defines two response rows for product lines. RepManifiesto_PSResponse has every field of
 * Manifiesto_PSResponse plus noOrden, but the two are separate classes and not assignable to each
 * other. Both pair each int key with its display string and keep fechaIng as an unparsed string.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class Manifiesto_PSResponse
    {
        public int cveManifiestoPS { get; set; }
        public int cveManifiesto { get; set; }
        /// <summary>
        /// NoManifiesto and Tipo start with capitals, unlike the other properties, which matters to
        /// any case-sensitive name mapping. NoManifiesto is a string here, while
        /// ManifiestoResponse.noManifiesto is an int.
        /// </summary>
        public string NoManifiesto { get; set; }
        public int cveTipo { get; set; }
        public string Tipo { get; set; }
        public int cveFruto { get; set; }
        public string fruto { get; set; }
        public int cveTipoFruto { get; set; }
        public string tipoFruto { get; set; }
        public int cveEtiqueta { get; set; }
        public string etiqueta { get; set; }
        public int cveCalidad { get; set; }
        public string calidad { get; set; }
        public int cveTalla { get; set; }
        public string talla { get; set; }
        /// <summary>
        /// Amounts are decimal, and there is no precio field, unlike Manifiesto_PSRequest.
        /// </summary>
        public decimal cantidad { get; set; }
        public decimal kilosRecibidos { get; set; }
        public decimal kilosMerma { get; set; }
        public int cveUsuario { get; set; }
        public string usuario { get; set; }
        public int cveEmpresa { get; set; }
        public string empresa { get; set; }
        public string fechaIng { get; set; }
    }

    public class RepManifiesto_PSResponse
    {
        public int cveManifiestoPS { get; set; }
        public int cveManifiesto { get; set; }
        public string NoManifiesto { get; set; }
        /// <summary>
        /// The only field this class adds over Manifiesto_PSResponse.
        /// </summary>
        public string noOrden { get; set; }
        public int cveTipo { get; set; }
        public string Tipo { get; set; }
        public int cveFruto { get; set; }
        public string fruto { get; set; }
        public int cveTipoFruto { get; set; }
        public string tipoFruto { get; set; }
        public int cveEtiqueta { get; set; }
        public string etiqueta { get; set; }
        public int cveCalidad { get; set; }
        public string calidad { get; set; }
        public int cveTalla { get; set; }
        public string talla { get; set; }
        public decimal cantidad { get; set; }
        public decimal kilosRecibidos { get; set; }
        public decimal kilosMerma { get; set; }
        public int cveUsuario { get; set; }
        public string usuario { get; set; }
        public int cveEmpresa { get; set; }
        public string empresa { get; set; }
        public string fechaIng { get; set; }
    }
}
