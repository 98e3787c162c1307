/*
 * Print-format catalog row in the shared catalog shape: a key, a name, an int Estatus with text in
 * Estado, and creation and update stamps. Both DateTime stamps read as DateTime.MinValue when
 * unset.
 */
using System;

namespace DalleTo.SIGAPI.Models.Agropecuaria.Embarques
{
    public class FormatoImpresionModel
    {
        public int CveFormatoImpresion { get; set; }
        public string FormatoImpresion { get; set; }
        public int CveEmpresa { get; set; }
        public int Estatus { get; set; }
        public string Estado { get; set; }
        public int CveUsuarioIng { get; set; }
        public DateTime FechaIng { get; set; }
        public int CveUsuarioUP { get; set; }
        public DateTime FechaUP { get; set; }
    }
}
