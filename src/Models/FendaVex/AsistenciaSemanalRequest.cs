/*
 * Bounds a weekly asistencia query by two date strings, fechaInicio and fechaFin, plus an empresa
 * key.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class AsistenciaSemanalRequest
    {
        public string fechaInicio { get; set; }
        public string fechaFin { get; set; }
        public int cveEmpresa { get; set; }
    }
}
