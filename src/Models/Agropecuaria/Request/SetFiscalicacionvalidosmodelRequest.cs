/*
 * Request that lists personal entries for one Ejercicio and NumeroPeriodo, with each detail entry
 * carrying only cvePersonal.
 */
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.Agropecuaria.Request
{
    public class SetFiscalicacionvalidosmodelRequest
    {
        public int Ejercicio { get; set; }
        public int NumeroPeriodo { get; set; }
        public int CveEmpresa { get; set; }
        public int CveUsuario { get; set; }
        /// <summary>
        /// Not initialised, so DetalleList is null until it is set.
        /// </summary>
        public List<SetFiscalicacionvalidosdetalle> DetalleList { get; set; }
    }
    public class SetFiscalicacionvalidosdetalle
    {
        public int cvePersonal { get; set; }
    }

}
