/*
 * Envase catalog row that links a local and a foreign product key, CvePS and CvePSExtranjero, with
 * their names, a price, a print format and a remision concept.
 */
using System;

namespace DalleTo.SIGAPI.Models.Agropecuaria.Embarques
{
    public class EnvaseModel
    {
        public int CveEnvase { get; set; }
        public int CvePS { get; set; }
        public int CvePSExtranjero { get; set; }
        public string PS { get; set; }
        public string psExtranjero { get; set; }
        public string Envase { get; set; }
        public int CveEmpresa { get; set; }
        /// <summary>
        /// Estatus is an int with its text in Estado. FormatoImpresion is paired with
        /// FormatoImpresionText in the same way, and nothing here keeps either pair consistent.
        /// </summary>
        public int Estatus { get; set; }
        public string Estado { get; set; }
        public int CveUsuarioIng { get; set; }
        public DateTime FechaIng { get; set; }
        public int CveUsuarioUP { get; set; }
        public DateTime FechaUP { get; set; }
        /// <summary>
        /// Precio is a decimal with no range check.
        /// </summary>
        public decimal Precio { get; set; }
        public int FormatoImpresion { get; set; }
        public string FormatoImpresionText { get; set; }
        public int CveConceptoRemision { get; set; }
        public string ConceptoRemision { get; set; }
    }
}
