/*
 * Request and response for fruit types. The request filters by type, user and company keys. The
 * response adds the name, an integer status, a string entry date and the user name.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class TipoFrutoGetRequest
    {
        public int cveTipoFruto { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }

    public class TipoFrutoResponse
    {
        public int cveTipoFruto { get; set; }
        public string tipoFruto { get; set; }
        public int estatus { get; set; }
        public string fechaIng { get; set; }
        public int cveUsuario { get; set; }
        public string usuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
