/*
 * Closes a production order. It names the warehouses for finished goods, leftovers and waste, and
 * gives per-product quantities in two lists.
 */
using DalleTo.SIGAPI.Models.OrdendeProduccion.Response;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.OrdendeProduccion.Request
{
    public class RequestFinalizarOPmodel
    {
        public int cveOP { get; set; }
        public int cveEmpresa { get; set; }
        public int cveUsuario { get; set; }
        public int cveAlmacenprodFin { get; set; }
        public int cveAlmacenSobrante { get; set; }
        public int cveAlmacenMerma { get; set; }
        public List<RequestProductoSobrMerma> productos { get; set; }
        /// <summary>
        /// Both lists use RequestProductoSobrMerma and start null.
        /// </summary>
        public List<RequestProductoSobrMerma> productosTerminados { get; set; }
    }
    public class RequestProductoSobrMerma
    { 
        public int cvePS { get; set; }
        public int cveUM { get; set; }
        public decimal sobrante { get; set; }
        public decimal mermas { get; set; }
        public decimal cantidad { get; set; }
        /// <summary>
        /// total adds the three amounts; for example, cantidad 10, sobrante 2 and mermas 1 give 13.
        /// </summary>
        public decimal total => cantidad + sobrante + mermas;
    }
}
