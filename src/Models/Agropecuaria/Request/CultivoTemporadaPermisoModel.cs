/*
 * Permiso record that ties a cultivo to a temporada and a subproyecto, with a name beside each
 * key. fecha and fechaIng read as DateTime.MinValue when unset, and permiso itself is free text.
 */
using System;

namespace DalleTo.SIGAPI.Models.Agropecuaria.Request
{
    public class CultivoTemporadaPermisoModel
    {
        public int cveTemporadaCultivoPermiso { get; set; }
        public int cveTemporada { get; set; }
        public string temporada { get; set; }
        public int cveCultivo { get; set; }
        public string cultivo { get; set; }
        public int cveSubProyecto { get; set; }
        public string subProyecto { get; set; }
        public DateTime fecha { get; set; }
        public string permiso { get; set; }
        public int cveEmpresa { get; set; }
        public int cveUsuario { get; set; }
        public DateTime fechaIng { get; set; }
    }
}
