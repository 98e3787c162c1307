/*
 * Holds the result of a production simulation for one product and unit. It has a list of raw
 * materials, each with its quantity per unit, unit price and availability, and a list of
 * positions, each with hours, hourly price and available staff.
 */
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.OrdendeProduccion.Response
{
    public class ResponseSimulacionProduccion
    {
        public List<SimuProdMateriaPrima> materiaPrima { get; set; }
        public List<SimuProdManodeObra> manodeObra { get; set; }
        public string producto { get; set; }
        public string unidadMedida { get; set; }
        public ResponseSimulacionProduccion()
        {
            // Both lists start empty so the filling code can add rows directly without a null
            // check.
            materiaPrima = new List<SimuProdMateriaPrima>();
            manodeObra = new List<SimuProdManodeObra>();
        }
    }

    public class SimuProdMateriaPrima
    {
        public int cvePS { get; set; }
        public int cveUM { get; set; }
        public string producto { get; set; }
        public string unidadMedida { get; set; }
        public decimal cantidadxUnidad { get; set; }
        public decimal precioUnidad { get; set; }
        public decimal disponible { get; set; }
    }

    public class SimuProdManodeObra
    {
        public int cvePuesto { get; set; }
        public string puesto { get; set; }
        public decimal horas { get; set; }
        public decimal preciohoras { get; set; }
        public int personalDisponible { get; set; }
    }
}
