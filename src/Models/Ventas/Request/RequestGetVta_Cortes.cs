/*
 * Filters for reading cortes: a date range as strings, user, corte and company keys, and
 * Finalizado as an int.
 */
namespace DalleTo.SIGAPI.Models.Ventas.Request
{
    public class RequestGetVta_Cortes
    {
        public string FechaI { get; set; }
        public string FechaF { get; set; }
        public int CveUsuario { get; set; }
        public int CveCorte { get; set; }
        public int CveEmpresa { get; set; }
        public int Finalizado { get; set; }
    }
}
