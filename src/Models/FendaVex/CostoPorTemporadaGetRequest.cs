/*
 * Three integer keys: the costo por temporada record, the user and the empresa.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class CostoPorTemporadaGetRequest
    {
        public int cveCostoPorTemporada { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
