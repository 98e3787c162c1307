/*
 * Holds one category row as mutable auto-properties with no logic, so unset values keep language
 * defaults: 0 for the int keys and null for the strings.
 */
using System;

namespace DalleTo.SIGAPI.Models.Pos
{
    public class PosCategoria
    {
        public int CveCategoria { get; set; }
        public string Categoria { get; set; }
        public string Estatus { get; set; }
        public DateTime FechaIng { get; set; }
        public int CveUsuario { get; set; }
        public int CveEmpresa { get; set; }
        public string Usuario { get; set; }
        public string Nombre { get; set; }
    }
}
