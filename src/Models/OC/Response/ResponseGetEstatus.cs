/*
 * Carries one OC status record: its name and type, creation date and user, company, behavior
 * flags, and the status that comes after it. It holds values only and runs no logic.
 */
using System;

namespace DalleTo.SIGAPI.Models.OC.Response
{
    public class ResponseGetEstatus
    {
        public long CveEstatus { get; set; }
        public string Estatus { get; set; }
        public string Tipo { get; set; }
        public DateTime FechaIng { get; set; }
        public long CveUsuario { get; set; }
        public string Usuario { get; set; }
        public long CveEmpresa { get; set; }
        public bool EstatusActivo { get; set; }
        public bool EsAutorizado { get; set; }
        public bool EsCancelable { get; set; }
        /// <summary>
        /// Cancelable is a string kept apart from the bool EsCancelable, and the class does not
        /// keep the two in step.
        /// </summary>
        public string Cancelable { get; set; }
        public long TipoTermino { get; set; }
        public bool EsCotizacion { get; set; }
        public long CveEstatusSiguiente { get; set; }
        public string EstatusSiguiente { get; set; }
        public string TipoTerminoDesc { get; set; }
        public long Orden { get; set; }
    }
}
