/*
 * Describes the labor recipe of one product and unit, with a list of positions, each with its
 * quantity and hourly price.
 */
using DalleTo.SIGAPI.Models.OrdendeProduccion.Response;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.OrdendeProduccion.Request
{
    public class ManodeObraRecetaModel
    {
        public ManodeObraRecetaModel()
        {
            // The list starts empty so callers can add to it without a null check.
            puestos = new List<ResponseOPProductosMOGET>();
        }
        public int cvePS { get; set; }
        public int cveEmpresa { get; set; }
        public string producto { get; set; }
        public int cveUM { get; set; }
        public string unidadMedida { get; set; }
        public List<ResponseOPProductosMOGET> puestos { get; set; }
    }
}
