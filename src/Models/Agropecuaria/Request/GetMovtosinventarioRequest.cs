/*
 * Three int keys for the Movtosinventario query, each of which reads as 0 when unset.
 */
namespace DalleTo.SIGAPI.Models.Agropecuaria.Request
{
    public class GetMovtosinventarioRequest
    {
        public int CveCultivoCuadroDetalle { get; set; }
        public int CveCultivoCuadro { get; set; }
        public int CveEmpresa { get; set; }
    }
}
