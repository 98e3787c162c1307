/*
 * Etapa payload for a cultivo-cuadro. Id aliases CveCultivoCuadro, not CveEtapa, the dates travel
 * as unparsed strings, and Progreso has no range check.
 */
namespace DalleTo.SIGAPI.Models.Agropecuaria.Request
{
    public class EtapaCultivoCuadro_Etapa
    {
        public int Id { get { return CveCultivoCuadro; } }
        public int CveCultivoCuadro { get; set; }
        public int CveEtapa { get; set; }
        public string FechaInicio { get; set; }
        public string FechaFin { get; set; }
        public int Progreso { get; set; }
        public int CveUsuario { get; set; }
        public int CveEmpresa { get; set; }
    }
}
