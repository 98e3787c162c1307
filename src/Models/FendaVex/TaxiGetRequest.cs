/*
 * Request and response for the taxi catalog. The request filters by taxi, user and company keys.
 * The response adds the name, an integer status, the entry date as a string and the user name.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class TaxiGetRequest
    {
        public int cveTaxi { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }

    public class TaxiResponse
    {
        public int cveTaxi { get; set; }
        public string taxi { get; set; }
        public int estatus { get; set; }
        public string fechaIng { get; set; }
        public string usuario { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
