/*
 * Request and response for the transport catalog. The request filters by transport, user and
 * company. The response describes one vehicle with its type key and name, trailer, make, year,
 * model, color and plate, plus status, entry date and user.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class TransporteGetRequest
    {
        public int cveTransporte { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }

    public class TransporteResponse
    {
        public int cveTransporte { get; set; }
        public int cveTipoTransporte { get; set; }
        public string tipoTransporte { get; set; }
        public string transporte { get; set; }
        public string remolque { get; set; }
        public string marca { get; set; }
        /// <summary>
        /// A string, so comparing or sorting years means parsing it first.
        /// </summary>
        public string anio { get; set; }
        public string modelo { get; set; }
        public string color { get; set; }
        public string placa { get; set; }
        public int estatus { get; set; }
        public string fechaIng { get; set; }
        public string usuario { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
