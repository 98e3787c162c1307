/*
 * Catalog row that carries both the id and the text for related records: cveEmpresa with Empresa
 * and cveUsuario with Usuario. It also has an Estado string next to the bool estatus, and both are
 * stored separately.
 */
using System;

namespace DalleTo.SIGAPI.Models.RH.Response
{
    public class TemporadaModel
    {
        public int cveTemporada { get; set; }
        public string temporada { get; set; }
        public bool estatus { get; set; }
        public DateTime fechaIng { get; set; }
        public int cveEmpresa { get; set; }
        public string Empresa { get; set; }
        public int cveUsuario { get; set; }
        public string Usuario { get; set; }
        public string Estado { get; set; }
    }
}
