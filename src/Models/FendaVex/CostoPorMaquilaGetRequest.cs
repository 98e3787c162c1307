/*
 * Six integer keys name a costo por maquila record, its empaque, tipo de empaque and moneda, plus
 * user and empresa.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class CostoPorMaquilaGetRequest
    {
        public int cveCostoPorMaquila { get; set; }
        public int cveEmpaque { get; set; }
        public int cveTipoEmpaque { get; set; }
        public int cveMoneda { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
