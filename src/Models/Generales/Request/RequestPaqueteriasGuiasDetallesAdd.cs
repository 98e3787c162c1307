/*
 * Links one guia, by CvePaqueteriaGuia, to the long keys CveVenta, CveOC, CveMovimiento and
 * CveCompra; any key left unset is 0.
 */
namespace DalleTo.SIGAPI.Models.Generales.Request
{    
    public class RequestPaqueteriasGuiasDetallesAdd
    {
        public long CvePaqueteriaGuia { get; set; }
        public long CveVenta { get; set; }
        public long CveOC { get; set; }
        public long CveMovimiento { get; set; }
        public long CveCompra { get; set; }
    }
}
