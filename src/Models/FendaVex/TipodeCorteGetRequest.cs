/*
 * Request and response for cut types. The request filters by cut type, user and company. The
 * response adds the name, an integer status, a string entry date and the user name.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class TipodeCorteGetRequest
    {
        public int cveTipodeCorte { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }

    public class TipodeCorteResponse
    {
        public int cveTipodeCorte { get; set; }
        public string tipodeCorte { get; set; }
        public int estatus { get; set; }
        public string fechaIng { get; set; }
        public string usuario { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
