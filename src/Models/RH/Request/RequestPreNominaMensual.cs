/*
 * Compared with RequestPreNominaDiaria, the single Fecha becomes a FechaInicio/FechaFin string
 * range, and the CveMedioTransporte, GPO and CveDepartamento filters are absent.
 */
namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class RequestPreNominaMensual
    {
        public string FechaInicio { get; set; }
        public string FechaFin { get; set; }
        public int CveEmpresa { get; set; }
        public int CveTipoNomina { get; set; }
        public int CveSubProyecto { get; set; }
        public int CveCultivoCuadro { get; set; }
        public string TipoTrabajador { get; set; }
        public bool Facturado { get; set; }
    }
}
