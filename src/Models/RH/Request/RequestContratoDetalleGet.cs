/*
 * Contract and company keys used to fetch one contract's detail.
 */
namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class RequestContratoDetalleGet
    {
        public int cveContrato { get; set; }
        public int cveEmpresa { get; set; }
    }
}
