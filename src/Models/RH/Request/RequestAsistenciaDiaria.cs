/*
 * Attendance detail and company keys used to fetch daily attendance.
 */
using System.ComponentModel.DataAnnotations;

namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class RequestAsistenciaDiaria
    {
        public int CveAsistenciaDetalle { get; set; }
        public int CveEmpresa { get; set; }
    }
}
