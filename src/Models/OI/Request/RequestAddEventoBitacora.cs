/*
 * Gathers what is needed to add one event to the log: type, subject, text, priority, sender and
 * recipient, time span, recurrence pattern, links to other records, contact data, CRM keys and an
 * optional attached file. The class only holds values. Each long left unset stays 0, and each
 * string stays null.
 */
using System;

namespace DalleTo.SIGAPI.Models.OI.Request
{
    public class RequestAddEventoBitacora
    {
        public long CveTipoEvento { get; set; }
        public long AgendaTipo { get; set; }
        public string Asunto { get; set; }
        public string Descripcion { get; set; }
        public long Prioridad { get; set; }
        public long CveUsuarioDe { get; set; }
        public long CveUsuarioPara { get; set; }
        public DateTime FechaInicio { get; set; }
        public DateTime FechaFin { get; set; }
        public decimal Orden { get; set; }
        public long CveRevision { get; set; }
        public string Acuerdos { get; set; }
        public string Archivo { get; set; }
        /// <summary>
        /// From CveActivoFijo through CveVenta, each Cve field ties the event to another kind of
        /// record. Several may be set at once, since nothing here limits them to one.
        /// </summary>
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
        public string Geom { get; set; }
        public long CveEventoPadre { get; set; }
        public long CveContrato { get; set; }
        public long CveMovimientoAlmacen { get; set; }
        public long CveSubProyecto { get; set; }
        public long CveUsuarioIng { get; set; }
        /// <summary>
        /// RecurrenciaTipo, Frecuencia, DiasSemana, Dia, Mes and RecurrenciaFin together describe
        /// repetition. DiasSemana and RecurrenciaFin are free strings, and their format is not
        /// checked here.
        /// </summary>
        public long RecurrenciaTipo { get; set; }
        public long Frecuencia { get; set; }
        public string DiasSemana { get; set; }
        public long Dia { get; set; }
        public long Mes { get; set; }
        public string RecurrenciaFin { get; set; }
        public long CveEmpresa { get; set; }
        public long CveUsuarioRep { get; set; }
        public string Persona { get; set; }
        public string Telefono { get; set; }
        public string Extension { get; set; }
        public long Clasificacion { get; set; }
        public long Desarrollo { get; set; }
        public long CveEmpresaSop { get; set; }
        public long CveModulo { get; set; }
        public string Email { get; set; }
        public string Datos { get; set; }
        public decimal Importe { get; set; }
        public long CveEmpresaCRM { get; set; }
        public long CveContactoCRM { get; set; }
        public long CveAcercamientoCRM { get; set; }
        public long CveTipoProcesoCRM { get; set; }
        public long CveEtapaProcesoCRM { get; set; }
        /// <summary>
        /// The attached file travels as Base64 text, and its name is in the next property.
        /// </summary>
        public string Base64StringFile { get; set; }
        public string Base64StringFileName { get; set; }


    }
}
