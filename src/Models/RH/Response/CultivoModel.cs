/*
 * Same six-property shape as CicloModel, with cveCultivo and cultivo in place of cveCiclo and
 * ciclo.
 */
using System;

namespace DalleTo.SIGAPI.Models.RH.Response
{
    public class CultivoModel
    {
        public int cveCultivo { get; set; }
        public string cultivo { get; set; }
        public bool estatus { get; set; }
        public DateTime fechaIng { get; set; }
        public int cveEmpresa { get; set; }
        public int cveUsuario { get; set; }
    }
}
