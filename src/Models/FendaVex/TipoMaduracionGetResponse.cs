/*
 * Request and response for ripening types, keyed by both cvePS and cveTipoMaduracion. The response
 * adds user, company and pS names, with a bool estatus and a DateTime fechaIng.
 */
using System;

namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class TipoMaduracionGetRequest
    {
        public int cvePS { get; set; }
        public int cveTipoMaduracion { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }

    public class TipoMaduracionGetResponse
    {
        public int cvePS { get; set; }
        public int cveTipoMaduracion { get; set; }
        public string tipoMaduracion { get; set; }
        public bool estatus { get; set; }
        public DateTime fechaIng { get; set; }
        public int cveUsuario { get; set; }
        public string usuario { get; set; }
        public int cveEmpresa { get; set; }
        public string empresa { get; set; }
        public string pS { get; set; }
    }
}
