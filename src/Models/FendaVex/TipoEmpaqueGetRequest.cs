/*
 * Request and response for packaging types. The response adds user and company names, plus two
 * integers, tipo and esMaster, whose values nothing here defines.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class TipoEmpaqueGetRequest
    {
        public int cveTipoEmpaque { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }

    public class TipoEmpaqueResponse
    {
        public int cveTipoEmpaque { get; set; }
        public string tipoEmpaque { get; set; }
        public int estatus { get; set; }
        public string fechaIng { get; set; }
        public int cveUsuario { get; set; }
        public string usuario { get; set; }
        public int cveEmpresa { get; set; }
        public string empresa { get; set; }
        public int tipo { get; set; }
        public int esMaster { get; set; }
    }
}
