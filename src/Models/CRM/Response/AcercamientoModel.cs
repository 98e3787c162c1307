/*
 * A flat property bag for one acercamiento record, with no behaviour of its own. Most Cve-prefixed
 * long properties sit next to a string of the same base name, such as CveVendedor with Vendedor,
 * so one object carries both the key and its display text. Code elsewhere fills and reads these
 * values; nothing here validates or links them.
 */
using System;

namespace DalleTo.SIGAPI.Models.CRM.Response
{
    public class AcercamientoModel
    {
        public long CveAcercamiento { get; set; }
        public long CveEmpresaCRM { get; set; }
        public string EmpresaCRM { get; set; }
        public long CveContactoPrincipal { get; set; }
        public string Contacto { get; set; }
        public long CveTipoProceso { get; set; }
        public string TipoProceso { get; set; }
        public long CveEtapaProcesoActual { get; set; }
        public string EtapaProcesoActual { get; set; }
        public long CveVendedor { get; set; }
        public string Vendedor { get; set; }
        public long CveMedioCaptacion { get; set; }
        public string MedioCaptacion { get; set; }
        public long CveRechazoMotivo { get; set; }
        public string RechazoMotivo { get; set; }
        public long CveProbabilidadAcercamiento { get; set; }
        public string ProbabilidadAcercamiento { get; set; }
        public string NombreAcercamiento { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Both dates are non-nullable DateTime, so a date that was never set reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime FechaApertura { get; set; }
        public DateTime FechaCierre { get; set; }
        /// <summary>
        /// Importe and Comision are Double, unlike the decimal Importe of the gasto models, so they
        /// are binary floating point and a value such as 0.1 is not stored exactly.
        /// </summary>
        public Double Importe { get; set; }
        public Double Comision { get; set; }
        public long Prioridad { get; set; }
        public long CveEmpresa { get; set; }
        public long CveUsuarioIng { get; set; }
        public string Usuario { get; set; }
        public long CveEncuestaProcesoCRM { get; set; }
        public long CveEncuestaAplicadaProceso { get; set; }
        public string ObservacionRechazo { get; set; }
        public long CvePS { get; set; }
        public bool EnPausa { get; set; }
        public string CorreoContacto { get; set; }
        public long CveMedico { get; set; }
        public long CveProcedimiento { get; set; }
        public long CveTipoVenta { get; set; }

    }
}
