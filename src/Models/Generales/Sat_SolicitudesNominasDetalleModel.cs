/*
 * Holds one detail record as plain settable properties with no behavior of its own. Besides keys,
 * a status, an entry date, the entering user, the company and two URL strings, three prefixed
 * groups each carry a message with codes or counts: sol_ has a message and status code, ver_ adds
 * a CFDI count and state codes, and des_ has a message and CFDI count.
 */
using System;

namespace DalleTo.SIGAPI.Models.Generales
{
    public class Sat_SolicitudesNominasDetalleModel
    {
        public int cveSolicitudDetalle { get; set; }
        public int cveTipoSolicitud { get; set; }
        public int cveSolicitud { get; set; }
        public int tipo { get; set; }
        public string idSolicitud { get; set; }
        public string sol_mensaje { get; set; }
        public int sol_codEstatus { get; set; }
        public string idsPaquetes { get; set; }
        public string ver_mensaje { get; set; }
        public int ver_numeroCFDIs { get; set; }
        public int ver_codigoEstadoSolicitud { get; set; }
        public int ver_estadoSolicitud { get; set; }
        public int ver_codEstatus { get; set; }
        public string des_mensaje { get; set; }
        public int des_numeroCFDIs { get; set; }
        public int estatus { get; set; }
        /// <summary>
        /// fechaIng is a non-nullable DateTime, so a record that never sets it reads as
        /// DateTime.MinValue, not null.
        /// </summary>
        public DateTime fechaIng { get; set; }
        public int cveUsuarioIng { get; set; }
        public int cveEmpresa { get; set; }
        public string urlFile { get; set; }
        public string urlFolder { get; set; }
    }
}
