/*
 * Filters production orders by key, folio, client, subproject, product, status, assignee and
 * company. The fechaI and fechaF range bounds are strings whose format is not checked here.
 */
namespace DalleTo.SIGAPI.Models.OrdendeProduccion.Request
{
    public class OrdendeProduccionModelGet
    { 
        public int cveOP { get; set; }
        public int folio { get; set; }
        public int cveCliente { get; set; }
        public int cveSubProyecto { get; set; }
        public int cvePS { get; set; }
        public int cveEstatus { get; set; }
        public int asignado { get; set; }
        public string fechaI { get; set; }
        public string fechaF { get; set; }
        public int cveEmpresa { get; set; }

    }
}
