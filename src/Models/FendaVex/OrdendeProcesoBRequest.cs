/*
 * Carries one request of plain settable properties: int keys, fecha values typed as strings so no
 * date parsing happens here, decimal weights and the aplicaDesv flag, with no defaults beyond the
 * language's zero, null and false.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class OrdendeProcesoBRequest
    {
        public int cveOrdendeCorte { get; set; }
        public string fechaRecepcion { get; set; }
        public string fechaIngresoDesv { get; set; }
        public string fechaSalidaDesv { get; set; }
        public decimal pesoLlegada { get; set; }
        public decimal pesoDesv { get; set; }
        public int cveTipoRecepcion { get; set; }
        public int cveCuarto { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
        public bool aplicaDesv { get; set; }
        public int diasMaduracion { get; set; }
        public int cveFletesLogistica { get; set; }
        public int cveTipodeFlete { get; set; }
        public int cveProveedor { get; set; }
    }
}
