/*
 * Carries a production order to add. It has a header (key, description, folio, client, status,
 * subproject, assignee, dates, company, user) and a list of product lines, each with a quantity
 * and an indirect cost. A second line shape in the same namespace carries a price instead of an
 * indirect cost. All fields are plain properties with no checks.
 */
using System;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.OrdendeProduccion.Request
{
    public class OrdendeProduccionAddModel
    {
        public int cveOP { get; set; }
        public string descripcion { get; set; }
        public int folio { get; set; }
        public string cliente { get; set; }
        public string estatus { get; set; }
        public int tipoEstatus { get; set; }
        public string subProyecto { get; set; }
        public string asignadoA { get; set; }
        public int cveCliente { get; set; }
        public int cveSubProyecto { get; set; }
        public int cveEstatus { get; set; }
        public DateTime fecha { get; set; }
        public int cveEmpresa { get; set; }
        public int cveUsuario { get; set; }
        public DateTime fechaIng { get; set; }
        /// <summary>
        /// productos has no initializer, so it is null until set and must be checked before use.
        /// </summary>
        public List<OrdendeProduccionAddModelproductos> productos { get; set; }
    }
    public class OrdendeProduccionAddModelproductos
    {
        public int cvePS { get; set; }
        public int cveUM { get; set; }
        public string producto { get; set; }
        public string unidadMedida { get; set; }
        public decimal cantidad { get; set; }
        public decimal CostoIndirecto { get; set; }
    }
    public class OrdendeProduccionAddModelproductosFinal
    {
        public int cvePS { get; set; }
        public int cveUM { get; set; }
        public string producto { get; set; }
        public string unidadMedida { get; set; }
        public decimal cantidad { get; set; }
        public decimal precio { get; set; }
    }
}
