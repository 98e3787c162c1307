/*
 * Describes one order line: quantity, amounts, tax values and their percentages, all decimal.
 * RequestOrdenesCompraAdd's second constructor creates one and sets only some of these properties.
 */
#nullable disable

namespace DalleTo.SIGAPI.Models.OC.Request
{
    public class RequestOrdenesCompraDetalleAdd
    {
        public long CveOrdenCompra { get; set; }

        public decimal Cantidad { get; set; }

        public decimal Descuento { get; set; }

        public decimal Importe { get; set; }

        public long CveUnidadMedida { get; set; }

        public long CvePS { get; set; }

        public string Observacion { get; set; }

        /// <summary>
        /// This and the other -1 initializers make an unset key read as -1, while long properties
        /// without an initializer, such as CveOrdenCompra, read as 0.
        /// </summary>
        public long CveActivoFijo { get; set; } = -1;

        public long CveSubProyecto { get; set; }

        /// <summary>
        /// Overwritten by the header constructor with its CveUsuario argument.
        /// </summary>
        public long CveUsuario { get; set; } = -1;

        public long CveOrdenCompraPadre { get; set; } = -1;

        public long CvePresupuestoEgreso { get; set; } = -1;

        public long CveContratoDetalle { get; set; } = -1;


        public decimal IEPSPS { get; set; }

        public decimal IEPSPSIVA { get; set; }

        public decimal IVA { get; set; }

        public decimal RetIVA{ get; set; }

        public decimal RetISR { get; set; }

        /// <summary>
        /// The header constructor stores quantity times unit price here, and the unit price alone
        /// in Importe.
        /// </summary>
        public decimal Total { get; set; }

        public decimal IVAPorcentaje { get; set; }

        public decimal RetIVAPorcentaje { get; set; }

        public decimal RetISRPorcentaje { get; set; }

        public decimal IEPSPSPorcentaje { get; set; }

        public decimal IEPSPSIVAPorcentaje { get; set; }

        public long CveVentaDetalleCotizacion { get; set; } = -1;
    }
}
