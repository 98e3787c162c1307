/*
 * Follows the same catalog pattern as CicloModel and adds cveSubProyecto. tamaño is a string
 * rather than a number, and its name contains a non-ASCII character.
 */
using System;

namespace DalleTo.SIGAPI.Models.RH.Response
{
    public class CuadroModel
    {
        public int cveCuadro { get; set; }
        public string cuadro { get; set; }
        public int cveSubProyecto { get; set; }
        public string tamaño { get; set; }
        public bool estatus { get; set; }
        public DateTime fechaIng { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
