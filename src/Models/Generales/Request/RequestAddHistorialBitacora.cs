/*
 * Carries one entry to add to the historial bitacora: a concept key, long reference fields such as
 * CveOrdenCompra, CveOS and IdPoliza, and the Anterior and Actual strings. Every long defaults to
 * 0, so references a caller does not set arrive as 0.
 */
using System;

namespace DalleTo.SIGAPI.Models.Generales.Request
{
    public class RequestAddHistorialBitacora
    {
        public long CveConceptoHistorialBitacora { get; set; }
        public long CveAcarreo { get; set; }
        public long CveOrdenCompra { get; set; }
        public long CveActivoFijo { get; set; }
        public long CveOS { get; set; }
        public long CvePS { get; set; }
        public long CveCompra { get; set; }
        public long CveIE { get; set; }
        public long CveUsuario { get; set; }
        public long CveEmpresa { get; set; }
        public string Actual { get; set; }
        public string Anterior { get; set; }
        /// <summary>
        /// SeElimino is a long rather than a bool, so any integer can be sent.
        /// </summary>
        public long SeElimino { get; set; }
        public string Descripcion { get; set; }
        public string Tipo { get; set; }
        public string Id_Clave { get; set; }
        public long IdPoliza { get; set; }
        public long CvePromocion { get; set; }
        public long CveAsistenciaDetalle { get; set; }
        public string Motivo { get; set; }
        public long CveTipoBitacora { get; set; }
        public long CveAsistencia { get; set; }
        public DateTime Fecha { get; set; }
        public long CvePreNominaConcepto { get; set; }
    }
}
