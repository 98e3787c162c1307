/*
 * Status catalog row with int keys, unlike the Int64 CveEstadoActivoFijo of the asset row. Estado
 * is a bool, and FechaIng defaults to DateTime.MinValue.
 */
using System;

namespace DalleTo.SIGAPI.Models.AF.Response
{
    public class ResponseGetEstatusActivoFijo
    {
        public int CveEstadoActivoFijo { get; set; }
        public string EstadoActivoFijo { get; set; }
        public Boolean Estado { get; set; }
        public DateTime FechaIng { get; set; }
        public int CveUsuario { get; set; }
    }
}
