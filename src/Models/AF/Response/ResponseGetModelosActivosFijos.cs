/*
 * Model catalog row with the same shape as the brand row, plus the owning brand's key and name.
 * Estatus is text, and FechaIng reads as DateTime.MinValue when it is never set.
 */
using System;

namespace DalleTo.SIGAPI.Models.AF.Response
{
    public class ResponseGetModelosActivosFijos
    {
        public int CveModeloActivoFijo { get; set; }
        public string ModeloActivoFijo { get; set; }
        public int CveMarcaActivoFijo { get; set; }
        public string MarcaActivoFijo { get; set; }
        public string Estatus { get; set; }
        public DateTime FechaIng { get; set; }
        public int CveUsuario { get; set; }
        public string Nombre { get; set; }
        public string Usuario { get; set; }
        public int CveEmpresa { get; set; }
        public string Empresa { get; set; }
    }
}
