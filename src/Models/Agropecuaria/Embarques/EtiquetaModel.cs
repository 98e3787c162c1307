/*
 * Etiqueta catalog row in the shared catalog shape: a key, a name, an int Estatus with text in
 * Estado, and creation and update stamps that default to 0 and DateTime.MinValue.
 */
using System;

namespace DalleTo.SIGAPI.Models.Agropecuaria.Embarques
{
    public class EtiquetaModel
    {
        public int CveEtiqueta { get; set; }
        public string Etiqueta { get; set; }
        public int CveEmpresa { get; set; }
        public int Estatus { get; set; }
        public string Estado { get; set; }
        public int CveUsuarioIng { get; set; }
        public DateTime FechaIng { get; set; }
        public int CveUsuarioUP { get; set; }
        public DateTime FechaUP { get; set; }
    }
}
