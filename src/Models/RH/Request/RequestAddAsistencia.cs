/*
 * One attendance entry to save for an employee on a date: client, sub-project, attendance kind,
 * pay percentage, double and triple overtime hours with their reason, activity, CultivoCuadro,
 * units and discount. It can also carry a photo sent as Base64 text with a file name, and a list
 * of detail rows.
 */
using DalleTo.SIGAPI.Models.RH.Response;
using System;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class RequestAddAsistencia
    {
        public long CvePersonal { get; set; }
        public long CveCliente { get; set; }
        public long CveSubProyecto { get; set; }
        public DateTime Fecha { get; set; }
        public long CveAsistenciasInasistencias { get; set; }
        public decimal PorcentajePago { get; set; }
        /// <summary>
        /// Hour counts are decimal, so values such as 1.5 hours are stored exactly.
        /// </summary>
        public decimal HorasDobles { get; set; }
        public decimal HorasTriples { get; set; }
        public long CveMotivoHoraExtra { get; set; }
        public string Observacion { get; set; }
        public long CveUsuario { get; set; }
        public long CveEmpresa { get; set; }
        public long CveActividad { get; set; }
        public long CveCultivoCuadro { get; set; }
        public string Foto { get; set; }
        public string Punto { get; set; }
        public string Base64StringImageSource { get; set; }
        public string Base64StringImageSourceName { get; set; }
        public decimal NumUnidades { get; set; }
        public decimal Descuento { get; set; }
        public List<ResponsePersonalAsistenciasDetalle> asistenciadetalle {  get; set; }

    }
}
