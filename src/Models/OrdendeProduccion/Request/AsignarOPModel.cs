/*
 * Asks to assign the OP keys in cveOPList for one user and company.
 */
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.OrdendeProduccion.Request
{
    public class AsignarOPModel
    {
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
        public List<int> cveOPList { get; set; }
    }
}
