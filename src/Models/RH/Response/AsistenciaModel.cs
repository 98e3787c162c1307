/*
 * One record keyed by cveAsistencia. horaExtra is an int, so it can't hold a fractional value, and
 * fecha and fechaIng are separate DateTime values that default to DateTime.MinValue.
 */
using System;

namespace DalleTo.SIGAPI.Models.RH.Response
{
    public class AsistenciaModel
    {
        public int cveAsistencia { get; set; }
        public int cveEmpresa { get; set; }
        public int cveCultivoCuadro { get; set; }
        public int cvePersonal { get; set; }
        public DateTime fecha { get; set; }
        public int cveActividad { get; set; }
        public int horaExtra { get; set; }
        public int cveUsuario { get; set; }
        public DateTime fechaIng { get; set; }
    }
}
