/*
 * Carries one add request: int keys, a string fecha, and decimal pesoLlegada, cantidad and
 * precioPactadoKg.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class OCRecepcionVentasAddRequest
    {
        public string fecha { get; set; }
        public int cveOrdendeCorte { get; set; }
        public int cveMovimiento { get; set; }
        public int cveFletesLogistica { get; set; }
        public int cveAlmacen { get; set; }
        public decimal pesoLlegada { get; set; }
        public decimal cantidad { get; set; }
        public decimal precioPactadoKg { get; set; }
        public int cveDestino { get; set; }
        public int cvetipoPS { get; set; }
        public int cveMovimientoPT { get; set; }
        public int cveEmpresa { get; set; }
        /// <summary>
        /// Starts with a capital C, unlike cveUsuario in the other request models, which matters to
        /// any case-sensitive name mapping.
        /// </summary>
        public int CveUsuario { get; set; }
    }
}
