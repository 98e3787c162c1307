/*
 * Filters OP status reads by status key, status, type, company and user; ints left unset stay 0.
 */
namespace DalleTo.SIGAPI.Models.OrdendeProduccion.Request
{
    public class EstatusOPModelGet
    {
        public int cveEstatusOP { get; set; }
        public int estatus { get; set; }
        public int tipoEstatus { get; set; }
        public int cveEmpresa { get; set; }
        public int cveUsuario { get; set; }
    }
}
