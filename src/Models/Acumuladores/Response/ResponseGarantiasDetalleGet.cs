/*
 * Holds one warranty detail row. It links a sale detail and a warranty folio with its codes,
 * defect type, policy data, amounts and an adjustment date.
 */
using System;

namespace DalleTo.SIGAPI.Models.Acumuladores.Response
{
    public class ResponseGarantiasDetalleGet
    {
        public long CveVentaDetalle { get; set; }
        public long CvePS { get; set; }
        public long CveFolioGarantia { get; set; }
        public long CveTipoUso { get; set; }
        public string CodigoEnsamble { get; set; }
        public string CodigoLinea { get; set; }
        public string CodigoInspeccion { get; set; }
        public long CveTipoDefecto { get; set; }
        public string NumPoliza { get; set; }
        public decimal Importe { get; set; }
        public string Consecutivo { get; set; }
        /// <summary>
        /// FechaAjuste is a non-nullable DateTime, so a row without an adjustment date shows
        /// DateTime.MinValue.
        /// </summary>
        public DateTime FechaAjuste { get; set; }
        public string FolioPolizaVirtual { get; set; }
        public long CveGarantiaDetalle { get; set; }
        /// <summary>
        /// Importe, PorcentajeAjuste, Cantidad and Code17 are decimals, and no relation between
        /// them is computed here.
        /// </summary>
        public decimal PorcentajeAjuste { get; set; }
        public long CveUnidadMedida { get; set; }
        public long CveTamaño { get; set; }
        public decimal Cantidad { get; set; }
        public decimal Code17 { get; set; }
    }
}
