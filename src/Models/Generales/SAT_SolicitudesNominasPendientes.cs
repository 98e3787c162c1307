/*
 * Holds one solicitud as plain values: tipo and estatus are bare ints with no enum; cveSolicitud,
 * cveSolicitudCFDI and cveSolicitudMetadata are three separate keys; and fechaInicio to fechaFin
 * is a range. No field is nullable, so unset values read as 0 or DateTime.MinValue.
 */
using System;

namespace DalleTo.SIGAPI.Models.Generales
{
    public class SAT_SolicitudesNominasPendientes
    {
        public int tipo { get; set; }
        public int cveSolicitud { get; set; }
        public int cveSolicitudCFDI { get; set; }
        public int cveSolicitudMetadata { get; set; }
        public int estatus { get; set; }
        public string observaciones { get; set; }
        public DateTime fechaInicio { get; set; }
        public DateTime fechaFin { get; set; }
        public DateTime fechaIng { get; set; }
        public int cveUsuarioIng { get; set; }
        public int cveEmpresa { get; set; }
    }
}
