/*
 * Holds one product row in which each classification key, from cveTipoFruto through cveMalla, has
 * a text partner. cveClasificacion is a string even though the other cve fields here are ints, and
 * esPLU is an int rather than a bool.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class ProductoTerminadoResponse
    {
        public int cveTipoFruto { get; set; }
        public string tipoFruto { get; set; }
        public int cveFruto { get; set; }
        public string fruto { get; set; }
        public int cveEtiqueta { get;set; }
        public string etiqueta { get; set; }
        public int cveCalidad { get; set; }
        public string calidad { get; set; }
        public int cveTalla { get; set; }
        public string talla { get; set; }
        public int cvePS { get; set; }
        public string pS { get; set; }
        public string cveClasificacion { get; set; }
        public string fechaIng { get; set; }
        public int cveUsuario { get; set; }
        public string usuario { get; set; }
        public int cveEmpresa { get; set; }
        public string empresa { get; set; }
        public int esPLU { get; set; }
        public int CveTipoEmpaque { get; set; }
        public string TipoEmpaque { get; set; }
        public int cveMalla { get; set; }
        public string malla { get; set; }
    }
}
