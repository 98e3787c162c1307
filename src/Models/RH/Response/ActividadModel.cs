/*
 * Response row that carries both cveUsuario and a Usuario string, plus fechaIng as a non-nullable
 * DateTime that defaults to DateTime.MinValue when unset.
 */
using System;

namespace DalleTo.SIGAPI.Models.RH.Response
{
    public class ActividadModel
    {
        public int cveActividad { get; set; }
        public int cveEmpresa { get; set; }
        public string actividad { get; set; }
        public bool estatus { get; set; }
        public string Usuario { get; set; }
        public int cveUsuario { get; set; }
        public DateTime fechaIng { get; set; }
    }
}
