/*
 * Has the same seven properties as ResponseSATEstado in PascalCase; ClaveSATEstadoNombreEstado is
 * an ordinary string and is not built here from ClaveSATEstado and NombreEstado.
 */
namespace DalleTo.SIGAPI.Models.Generales.Response
{
    public class ResponseGetSATEstado
    {
        public string ClaveSATEstado { get; set; }
        public int CveEstado { get; set; }
        public string NombreEstado { get; set; }
        public string ClaveSATPais { get; set; }
        public int CveSATEstado { get; set; }
        public string ClaveSATEstadoNombreEstado { get; set; }
        public int CvePais { get; set; }
    }
}
