/*
 * Request and response for freight types. The request filters by freight type, user and company.
 * The response adds the name, an integer status, a string entry date and the user name.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class TipodeFleteGetRequest
    {
        public int cveTipodeFlete { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }

    public class TipodeFleteResponse
    {
        public int cveTipodeFlete { get; set; }
        public string tipodeFlete { get; set; }
        public int estatus { get; set; }
        public string fechaIng { get; set; }
        public string usuario { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
