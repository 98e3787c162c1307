/*
 * Batch wrapper that sends several RequestAddAsistencia entries in one request.
 */
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class RequestAddAsistenciaList
    {
        public List<RequestAddAsistencia> Asistencias { get; set; }
    }
}
