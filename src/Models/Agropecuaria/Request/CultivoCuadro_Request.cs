/*
 * Payload for cultivo-cuadro records with keys for temporada, subproyecto, cuadro and cultivo.
 * Every field is an int, so any omitted field reads as 0, and estatus is an int rather than a
 * bool.
 */
namespace DalleTo.SIGAPI.Models.Agropecuaria.Request
{
    public class CultivoCuadro_Request
    {
        public int CveCultivoCuadro { get; set; }
        public int CveCultivoCuadroDetalle { get; set; }
        public int CveTemporada { get; set; }
        public int CveSubProyecto { get; set; }
        public int CveCuadro { get; set; }
        public int CveCultivo { get; set; }
        public int CveEmpresa { get; set; }
        public int estatus { get; set; }
    }
}
