/*
 * Carries the values for adding one paqueteria guia; RequestPaqueteriasGuiasDetallesAdd holds a
 * CvePaqueteriaGuia field, so its detalles refer to a guia by key.
 */
namespace DalleTo.SIGAPI.Models.Generales.Request
{   
    public class RequestPaqueteriasGuiasAdd
    {
        public long CvePaqueteria { get; set; }
        public long CveEstatus { get; set; }
        public long CveSubProyecto { get; set; }
        /// <summary>
        /// Fecha and FechaEstimada are strings whose format is set by whoever fills them; Peso is
        /// decimal and NumCajas a long, and neither is checked for sign here.
        /// </summary>
        public string Fecha { get; set; }
        public string Rastreo { get; set; }
        public string Guia { get; set; }
        public long NumCajas { get; set; }
        public decimal Peso { get; set; }
        public string Dimensiones { get; set; }
        public string FechaEstimada { get; set; }
        public string Observaciones { get; set; }
        public long CveUsuario { get; set; }
        public long CveEmpresa { get; set; }
        public bool ImplicaCosto { get; set; }
        public long CvePaqueteriaGuiaTipo { get; set; }
        public bool EsEntregaInterna { get; set; }
        public string PolizaSeguro { get; set; }
    }
}
