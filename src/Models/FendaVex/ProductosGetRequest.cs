/*
 * Holds the product key, an int estatus and the company key as a filter.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class ProductosGetRequest
    {
        public int cvePS { get; set; }
        public int estatus { get; set; }
        public int cveEmpresa { get; set; }
    }
}
