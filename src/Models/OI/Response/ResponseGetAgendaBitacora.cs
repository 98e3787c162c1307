/*
 * Describes one log or agenda event as returned to the caller: type, subject, recurrence,
 * priority, participants, status, dates, attachments and images, links to other records, creator,
 * support and CRM data, and GPS position. It shares many fields with RequestAddEventoBitacora and
 * adds read-side values such as names, status text and color. It runs no logic, so every value is
 * whatever the filling code sets.
 */
using System;

namespace DalleTo.SIGAPI.Models.OI.Response
{
    public class ResponseGetAgendaBitacora
    {
        public long CveEvento { get; set; }
        public long Folio { get; set; }
        public long CveTipoEvento { get; set; }
        public string TipoEvento { get; set; }
        public string Asunto { get; set; }
        public bool Modificado { get; set; }
        public long RecurrenciaTipo { get; set; }
        public long Frecuencia { get; set; }
        public string DiasSemana { get; set; }
        public long Dia { get; set; }
        public long Mes { get; set; }
        public string RecurrenciaFin { get; set; }
        public string Descripcion { get; set; }
        public long CveAgendaTipo { get; set; }
        /// <summary>
        /// BackGroundColor is a plain string, and its format is not checked here.
        /// </summary>
        public string BackGroundColor { get; set; }
        public long CvePrioridad { get; set; }
        public string Prioridad { get; set; }
        public long CveUsuarioDe { get; set; }
        public long CveUsuarioPara { get; set; }
        public long CveEventoEstatus { get; set; }
        public string EventoEstatus { get; set; }
        public long TipoEstatus { get; set; }
        public DateTime FechaInicio { get; set; }
        public DateTime FechaFin { get; set; }
        /// <summary>
        /// DateTime is not nullable, so an event with no real end date reads as DateTime.MinValue
        /// unless the filling code sets another value.
        /// </summary>
        public DateTime FechaRealTermino { get; set; }
        public long CveEventoPadre { get; set; }
        public decimal Orden { get; set; }
        public long CveRevision { get; set; }
        public string Acuerdos { get; set; }
        public string Archivo { get; set; }
        public string Imagen1 { get; set; }
        public string Imagen2 { get; set; }
        public string Imagen3 { get; set; }
        public long CveActivoFijo { get; set; }
        public long CveIE { get; set; }
        public long CveProspecto { get; set; }
        public long CveCliente { get; set; }
        public long CveOS { get; set; }
        public long CveOC { get; set; }
        public long CvePersonal { get; set; }
        public long CveProveedor { get; set; }
        public long CveCompra { get; set; }
        public long CveVenta { get; set; }
        public DateTime FechaIng { get; set; }
        public long CveUsuarioIng { get; set; }
        public string Usuario { get; set; }
        public string UsuarioIng { get; set; }
        public long RolIngreso { get; set; }
        public long CveUsuario { get; set; }
        public long CveEmpresa { get; set; }
        public string VinculadoA { get; set; }
        public long CveUsuarioSop { get; set; }
        public string Telefono { get; set; }
        public string Extension { get; set; }
        public long Clasificacion { get; set; }
        /// <summary>
        /// Desarrollo is a bool here but a long in RequestAddEventoBitacora, so a value must be
        /// converted when moving between the two.
        /// </summary>
        public bool Desarrollo { get; set; }
        public string Datos { get; set; }
        public decimal Importe { get; set; }
        public long CveEmpresaCRM { get; set; }
        public long CveContactoCRM { get; set; }
        public long CveAcercamientoCRM { get; set; }
        public long CveTipoProcesoCRM { get; set; }
        public long CveEtapaProcesoCRM { get; set; }
        public long PosicionGPS { get; set; }
        /// <summary>
        /// Lat and Long are float, which holds about seven significant digits.
        /// </summary>
        public float Lat { get; set; }
        public float Long { get; set; }

        /// <summary>
        /// BytesArchivo holds file content as raw bytes, separate from the Archivo string.
        /// </summary>
        public byte[] BytesArchivo { get; set; }

    }
}
