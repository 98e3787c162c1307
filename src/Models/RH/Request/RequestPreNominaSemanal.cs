/*
 * Selects a period by the int pair NumeroPeriodo and Ejercicio instead of date strings; the
 * remaining filters match RequestPreNominaMensual, including Facturado defaulting to false.
 */
namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class RequestPreNominaSemanal
    {
        public int NumeroPeriodo { get; set; }
        public int CveEmpresa { get; set; }
        public int CveTipoNomina { get; set; }
        public int CveSubProyecto { get; set; }
        public int Ejercicio { get; set; }
        public int CveCultivoCuadro { get; set; }
        public string TipoTrabajador { get; set; }
        public bool Facturado { get; set; }
    }
}
