/*
 * Filter body for lookups by cveAsistencia, cveEmpresa, cveCultivoCuadro and cvePersonal. Any key
 * left unset reads as 0.
 */
namespace DalleTo.SIGAPI.Models.Agropecuaria.Request
{
    public class AsistenciaGET
    {
        public int cveAsistencia { get; set; }
        public int cveEmpresa { get; set; }
        public int cveCultivoCuadro { get; set; }
        public int cvePersonal { get; set; }

    }
}
