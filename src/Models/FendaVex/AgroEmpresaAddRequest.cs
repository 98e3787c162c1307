/*
 * Carries one submission: a date string, user and empresa keys, and a list of
 * AgroEmpresapersonalAddRequest rows that is null unless set.
 */
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class AgroEmpresaAddRequest
    {
        public string fecha { get; set; }

        public int cveUsuario { get; set; }

        public int cveEmpresa { get; set; }

        public List<AgroEmpresapersonalAddRequest> asistenciaPersonalAddRequest { get; set; }
    }
}
