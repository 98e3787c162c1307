/*
 * Packing row for a cultivo-cuadro that joins the cultivo, cuadro and temporada keys with their
 * display names.
 */
using System;

namespace DalleTo.SIGAPI.Models.Agropecuaria.Embarques
{
    public class CultivoCuadroEmpaqueModel
    {
        public int cveCultivoCuadroEmpaque { get; set; }
        public int cveCultivoCuadro { get; set; }
        public int cveCultivo { get; set; }
        public string cultivo { get; set; }
        public int cveCuadro { get; set; }
        public string cuadro { get; set; }
        public int cveTemporada { get; set; }
        public string temporada { get; set; }
        public DateTime fecha { get; set; }
        public string contratista { get; set; }
        /// <summary>
        /// costoUnidad is a decimal with no range check, so zero or negative values are stored as
        /// given. fecha reads as DateTime.MinValue when it is never set.
        /// </summary>
        public decimal costoUnidad { get; set; }
        public int cveEmpresa { get; set; }
    }
}
