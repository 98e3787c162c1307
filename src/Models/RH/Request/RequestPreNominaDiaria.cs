/*
 * Query criteria for a single day: Fecha as a string, six int filters, TipoTrabajador as a string,
 * and a Facturado flag that defaults to false when not sent.
 */
namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class RequestPreNominaDiaria
    {
        public string Fecha { get; set; }
        public int cveEmpresa { get; set; }
        public int CveSubProyecto { get; set; }
        public int CveMedioTransporte { get; set; }
        public int GPO { get; set; }
        public int CveTipoNomina { get; set; }
        public int CveDepartamento { get; set; }
        public int CveCultivoCuadro { get; set; }
        public string TipoTrabajador { get; set; }
        public bool Facturado { get; set; }
    }
}
