/*
 * Mirrors NombreRegistroResponse, with cveRegistro and registro in place of its name fields and
 * fechaIng as a string rather than a DateTime.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class NumeroRegistroResponse
    {
        public int cveRegistro { get; set; }
        public string registro { get; set; }
        public int estatus { get; set; }
        public string fechaIng { get; set; }
        public string usuario { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
