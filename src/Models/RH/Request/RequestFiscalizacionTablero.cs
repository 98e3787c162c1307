/*
 * Company key with start and end dates, both passed as strings.
 */
namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class RequestFiscalizacionTablero
    {
        public int CveEmpresa { get; set; }
        public string FechaInicio { get; set; }
        public string FechaFin { get; set; }
    }
}
