/*
 * Holds one SAT pais row with FormatoCP, FormatoIT and ValidacionIT strings and a
 * ClaveSATPaisDescripcion string that nothing here derives from ClaveSATPais or Descripcion.
 */
namespace DalleTo.SIGAPI.Models.Generales.Response
{
    public class ResponseGetSATPais
    {
        public string Agrupaciones { get; set; }
        public string ClaveSATPais { get; set; }
        public int CvePais { get; set; }
        public string Descripcion { get; set; }
        public string FormatoCP { get; set; }
        public string FormatoIT { get; set; }
        public string ValidacionIT { get; set; }
        public string ClaveSATPaisDescripcion { get; set; }
    }
}
