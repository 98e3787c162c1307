/*
 * Catalog row made of cveCiclo with its ciclo text, an estatus flag, fechaIng, cveEmpresa and
 * cveUsuario.
 */
using System;

namespace DalleTo.SIGAPI.Models.RH.Response
{
    public class CicloModel
    {
        public int cveCiclo { get; set; }
        public string ciclo { get; set; }
        public bool estatus { get; set; }
        public DateTime fechaIng { get; set; }
        public int cveEmpresa { get; set; }
        public int cveUsuario { get; set; }
    }
}
