/*
 * MotivoBaja text to add, with acting user and company.
 */
namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class RequestAddMotivoBaja
    {
        public string MotivoBaja { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
