/*
 * Holds one flat set of settable properties; the fecha fields are plain strings whose format is
 * whatever the sender supplies, and binsJavas is decimal, so it can hold fractional values.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class OrdendeProcesoDesverdizadoRequest
    {
        public int cveFleteLogisticaOCDetalle { get; set; }
        public int cveOrdendeCorte { get; set; }
        public int cveMovimiento { get; set; }
        public string fechaIngresoDesv { get; set; }
        public string fechaSalidaDesv { get; set; }
        public decimal pesoDesv { get; set; }
        public decimal binsJavas { get; set; }
        public int cveCuarto { get; set; }
        public int cveFletesLogistica { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
