/*
 * Nomina row that ties a cultivo-cuadro and a cvePeriodo to a grupo name and a decimal sueldo,
 * stamped with a cveUsuario and a fechaIng.
 */
using System;

namespace DalleTo.SIGAPI.Models.Agropecuaria.Request
{
    public class CultivosCuadrosNominaModel
    {
        public int cveCultivoCuadroNomina { get; set; }
        public int cveCultivoCuadro { get; set; }
        public int cvePeriodo { get; set; }
        public string grupo { get; set; }
        public decimal sueldo { get; set; }
        public int cveUsuario { get; set; }
        public DateTime fechaIng { get; set; }
        public int cveEmpresa { get; set; }
    }
}
