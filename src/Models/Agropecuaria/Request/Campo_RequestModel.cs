/*
 * Holds CveCampo and CveEmpresa. The read-only Id always returns CveCampo and cannot be assigned.
 */
namespace DalleTo.SIGAPI.Models.Agropecuaria.Request
{
    public class Campo_RequestModel
    {
        public int Id { get { return CveCampo; } }
        public int CveCampo { get; set; }
        public int CveEmpresa { get; set; }

    }
}
