/*
 * Seven integer keys tie a fletes logistica record to an orden de corte, a movimiento and an
 * almacen, plus user and empresa.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class FletesLogisticaOCVentasGetRequest
    {
        public int cveFletesLogisticaOCVentas { get; set; }
        public int cveOrdendeCorte { get; set; }
        public int cveFletesLogistica { get; set; }
        public int cveMovimiento { get; set; }
        public int cveAlmacen { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
