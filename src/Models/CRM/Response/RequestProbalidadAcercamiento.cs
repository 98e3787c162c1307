/*
 * Holds the filter values for a probabilidad acercamiento request; its only constructor requires
 * CveEmpresa and sets the two omitted values to -1, so new RequestProbalidadAcercamiento(3) gives
 * CveEmpresa 3, CveEstatus -1 and CveProbabilidadAcercamiento -1.
 */
namespace DalleTo.SIGAPI.Models.CRM.Response
{   
    public class RequestProbalidadAcercamiento
    {
        public long CveProbabilidadAcercamiento { get; set; }
        public long CveEstatus { get; set; }
        public long CveEmpresa { get; set; }

        public RequestProbalidadAcercamiento(long CveEmpresa, long CveEstatus = -1, long CveProbabilidadAcercamiento = -1)
        {
            this.CveEmpresa = CveEmpresa;
            this.CveEstatus = CveEstatus;
            this.CveProbabilidadAcercamiento = CveProbabilidadAcercamiento;
        }
    }
}
