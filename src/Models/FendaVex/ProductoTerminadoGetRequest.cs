/*
 * Holds product filter keys, all ints.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class ProductoTerminadoGetRequest
    {
        public int cveTipoFruto { get; set; }
        public int cveFruto { get; set; }
        public int cveEtiqueta { get; set; }
        public int cveCalidad { get; set; }
        public int cveTalla { get; set; }
        public int cvePS { get; set; }
        public int esPLU { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
        /// <summary>
        /// These two start at -1 instead of 0, so a sender that omits them sends -1 while the other
        /// omitted keys arrive as 0.
        /// </summary>
        public int CveTipoEmpaque { get; set; } = -1;
        public int cveMalla { get; set; } = -1;
    }
}
