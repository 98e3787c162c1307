/*
 * Carries the new values for one existing line, identified by CveOrdenCompraDetalle, with the same
 * amount and tax fields as RequestOrdenesCompraDetalleAdd. Unlike that class it has no
 * initializers, so each unset key reads as 0 instead of -1.
 */
#nullable disable

namespace DalleTo.SIGAPI.Models.OC.Request
{
    public class RequestOrdenesCompraDetalleUpdate
    {
        public decimal Cantidad { get; set; }

        public long CveUnidadMedida { get; set; }

        public long CvePS { get; set; }

        public decimal Descuento { get; set; }

        public decimal Importe { get; set; }

        public long CveSubProyecto { get; set; }

        public long CveOrdenCompraDetalle { get; set; }

        public long CveActivoFijo { get; set; }

        public string Observacion { get; set; }

        public long CvePresupuestoEgreso { get; set; }

        public long CveUsuario { get; set; }

        public decimal IEPSPS { get; set; }

        public decimal IEPSPSIVA { get; set; }

        public decimal IVA { get; set; }

        public decimal RetIVA { get; set; }

        public decimal RetISR { get; set; }

        public decimal Total { get; set; }

        public long CveContratoDetalle { get; set; }

        public decimal IVAPorcentaje { get; set; }

        public decimal RetIVAPorcentaje { get; set; }

        public decimal RetISRPorcentaje { get; set; }

        public decimal IEPSPSPorcentaje { get; set; }

        public decimal IEPSPSIVAPorcentaje { get; set; }

        /// <summary>
        /// TipoDato also appears, as a long, on OCDetalle.
        /// </summary>
        public long TipoDato { get; set; }
    }
}
