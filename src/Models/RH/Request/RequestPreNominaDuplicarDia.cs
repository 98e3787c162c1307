/*
 * Holds two string dates, FechaReferencia and FechaDuplicar, plus four more criteria; only one
 * sub-project value is carried, CveSubProyectoReferencia.
 */
namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class RequestPreNominaDuplicarDia
    {
        public string FechaReferencia { get; set; }
        public string FechaDuplicar { get; set; }
        public int CveEmpresa { get; set; }
        public int CveSubProyectoReferencia { get; set; }
        public int CveTipoNomina { get; set; }
        public string TipoTrabajador { get; set; }
    }
}
