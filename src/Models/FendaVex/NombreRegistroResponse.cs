/*
 * Describes one record keyed by cveNombreRegistro and cveEmpresa. fechaIng is a DateTime here,
 * unlike the string fechaIng in NumeroRegistroResponse.
 */
using System;

namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class NombreRegistroResponse
    {
        public int cveNombreRegistro { get; set; }
        public string nombreRegistro { get; set; }
        public int estatus { get; set; }
        public DateTime fechaIng { get; set; }
        public string usuario { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
