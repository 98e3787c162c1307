/*
 * Cultivo variedad request in which Id is a read-only alias of CveCultivoVariedad. Id has no
 * setter, so it always equals that key.
 */
namespace DalleTo.SIGAPI.Models.Agropecuaria.Request
{
    public class CultivosVariedad_Request
    {
        public int Id { get { return CveCultivoVariedad; }}
        public int CveCultivoVariedad { get; set; }
        public int CveCultivo { get; set; }
        public int CveEmpresa { get; set; }
    }
}
