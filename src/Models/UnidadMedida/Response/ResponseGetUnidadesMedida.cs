/*
 * One unit of measure row: key, name, abbreviation, three alias texts, state text, a date, user
 * and company keys, a CveUnidadMedidaSAT key with its ClaveNombre text and two more keys. Fecha is
 * a non-nullable DateTime, so a missing date reads as DateTime.MinValue.
 */
using System;

namespace DalleTo.SIGAPI.Models.UnidadMedida.Response
{
    public class ResponseGetUnidadesMedida
    {
        public long CveUnidadMedida { get; set; }
        public string UnidadMedida { get; set; }
        public string Abreviatura { get; set; }
        public string Alias1 { get; set; }
        public string Alias2 { get; set; }
        public string Alias3 { get; set; }
        public string Estado { get; set; }
        public DateTime Fecha { get; set; }
        public long CveUsuario { get; set; }
        public string Usuario { get; set; }
        public long CveEmpresa { get; set; }
        public long CveUnidadMedidaSAT { get; set; }
        public string ClaveNombre { get; set; }
        public long CveImpEmpaque { get; set; }
        public long CveImpUM { get; set; }
    }
}
