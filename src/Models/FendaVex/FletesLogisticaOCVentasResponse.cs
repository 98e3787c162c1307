/*
 * Returns one fletes logistica line linked to its orden de corte (shown as noOrden), its
 * movimiento and its almacen, each key paired with a label, along with the decimals pesoLlegada,
 * cantidad and precioPactadoKg.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class FletesLogisticaOCVentasResponse
    {
        public int cveFletesLogisticaOCVentas { get; set; }
        public int cveOrdendeCorte { get; set; }
        public string noOrden { get; set; }
        public int cveFletesLogistica { get; set; }
        /// <summary>
        /// cveTipo is a string here, not an int like the other keys.
        /// </summary>
        public string cveTipo { get; set; }
        public int cveMovimiento { get; set; }
        public string movimiento { get; set; }
        public int cveAlmacen { get; set; }
        public string almacen { get; set; }
        public decimal pesoLlegada { get; set; }
        public decimal cantidad { get; set; }
        public decimal precioPactadoKg { get; set; }
        public int cveUsuario { get; set; }
        public string usuario { get; set; }
        public int cveEmpresa { get; set; }
        public string empresa { get; set; }
        /// <summary>
        /// fecha is text, not a DateTime.
        /// </summary>
        public string fecha { get; set; }

    }
}
