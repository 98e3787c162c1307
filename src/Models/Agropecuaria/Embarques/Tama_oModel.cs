/*
 * Tamaño catalog row: a key, a name, an int Estatus with text in Estado, and creation and update
 * user and date stamps.
 */
using System;

namespace DalleTo.SIGAPI.Models.Agropecuaria.Embarques
{
    public class TamañoModel
    {
        public int CveTamaño { get; set; }
        public string Tamaño { get; set; }
        public int CveEmpresa { get; set; }
        public int Estatus { get; set; }
        public string Estado { get; set; }
        public int CveUsuarioIng { get; set; }
        public DateTime FechaIng { get; set; }
        public int CveUsuarioUP { get; set; }
        public DateTime FechaUP { get; set; }
    }
}
