/*
 * Carries cveAsistencia and cveEmpresa for a removal call. Unset keys default to 0.
 */
namespace DalleTo.SIGAPI.Models.Agropecuaria.Request
{
    public class AsistenciaRemove
    {
        public int cveAsistencia { get; set; }
        public int cveEmpresa { get; set; }
    }
}
