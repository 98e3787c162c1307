/*
 * Holds one order line as read back: its own keys, the parent and child order keys with their
 * folios, product, unit and classification texts, budget keys, and quantity and money values as
 * decimals. The amount and tax block from Importe through IEPSPSIVAPorcentaje mirrors the fields
 * of RequestOrdenesCompraDetalleAdd and RequestOrdenesCompraDetalleUpdate. There is no logic, and
 * unset keys read as 0, unlike the -1 initializers of the add request.
 */
#nullable disable

namespace DalleTo.SIGAPI.Models.OC.Response
{
    public class OCDetalle
    {
        public long CveOrdenCompraDetalle { get; set; }

        public long CveOrdenCompra { get; set; }

        public long FolioOC { get; set; }

        public decimal Cantidad { get; set; }

        /// <summary>
        /// CveUnidadMedida and CveUM are separate properties, as are Abreviatura and UM; nothing
        /// here keeps either pair in step.
        /// </summary>
        public long CveUnidadMedida { get; set; }

        public string Abreviatura { get; set; }

        public long CveUM { get; set; }

        public string UM { get; set; }

        public long CvePS { get; set; }

        public string PS { get; set; }

        public decimal PorcentajeIVA { get; set; }

        public string Descripcion { get; set; }

        public long EntregaDirecta { get; set; }

        public decimal ImporteAjustadoDescuento { get; set; }

        public decimal TotalDisponible { get; set; }

        public decimal TotalDescuento { get; set; }

        public string Producto { get; set; }

        public string CodigoPS { get; set; }

        public long CveTipoPS { get; set; }

        public long CveClasificacion { get; set; }

        public string Clasificacion { get; set; }

        public long CveSubFamilia { get; set; }

        public string SubFamilia { get; set; }

        public long CveActivoFijo { get; set; }

        /// <summary>
        /// Observacion and Obs are independent properties, as are Codigo, CodPS and CodigoPS.
        /// </summary>
        public string Observacion { get; set; }

        public string Codigo { get; set; }

        public string CodPS { get; set; }

        public string CodigoAF { get; set; }

        public long TipoDato { get; set; }

        public string Obs { get; set; }

        public long CveProyecto { get; set; }

        public string Proyecto { get; set; }

        public string SubProyecto { get; set; }

        public long CveSubProyecto { get; set; }

        public long CveContratoDetalle { get; set; }

        /// <summary>
        /// The Padre and Hija keys each have a Folio property of their own, set separately.
        /// </summary>
        public long CveOrdenCompraPadre { get; set; }

        public long FolioOrdenCompraPadre { get; set; }

        public long CveOrdenCompraHija { get; set; }

        public long FolioOrdenCompraHija { get; set; }

        public long CvePresupuestoEgreso { get; set; }

        public long CveProgramaOperativo { get; set; }

        public long CveUnidadAdministrativa { get; set; }

        public long CveFuenteFinanciamiento { get; set; }

        public long CveTipoGasto { get; set; }

        public long CveClasificacionOG { get; set; }

        public long IdCuentaPorEjercer { get; set; }

        public long IdCuentaComprometido { get; set; }

        public decimal CantidadVinculadaCompra { get; set; }

        public long CveCompra { get; set; }

        public string FolioCompra { get; set; }

        public string ProductoOC { get; set; }

        /// <summary>
        /// IVAPS is a long, unlike PorcentajeIVA and IVAPorcentaje, which are decimal, so it holds
        /// only whole numbers.
        /// </summary>
        public long IVAPS { get; set; }

        public long CveProveedor { get; set; }

        public long CveMoneda { get; set; }

        public string CodigoBarras { get; set; }

        public long FolioREQ { get; set; }

        public decimal PU { get; set; }

        public long Folio { get; set; }

        public long CveCompraDetalle { get; set; }

        public long CveIEAnticipo { get; set; }

        public decimal ImporteAnticipo { get; set; }

        public string FolioIEAnticipo { get; set; }

        public string Promocion { get; set; }



        public long CveProveedorSucursal { get; set; }

        public decimal Importe { get; set; }
        public decimal Descuento { get; set; }

        public decimal IVA { get; set; }

        public decimal RetIVA { get; set; }

        public decimal RetISR { get; set; }

        public decimal IEPSPS { get; set; }

        public decimal IEPSPSIVA { get; set; }

        public decimal Total { get; set; }

        public decimal IVAPorcentaje { get; set; }

        public decimal RetIVAPorcentaje { get; set; }

        public decimal RetISRPorcentaje { get; set; }

        public decimal IEPSPSPorcentaje { get; set; }

        public decimal IEPSPSIVAPorcentaje { get; set; }

        public string SATClaveProductoServicio { get; set; }

        public long CveSATPS { get; set; }

        /// <summary>
        /// The quantity properties from CantidadSurtidaAlmacen onward are decimal, so fractional
        /// quantities are kept; none is derived from another here.
        /// </summary>
        public decimal CantidadSurtidaAlmacen { get; set; }

        public decimal CantidadDisponibleInv { get; set; }

        public decimal CantidadF { get; set; }

        public long CveMetodoInventario { get; set; }

        /// <summary>
        /// Defaults to false when not set.
        /// </summary>
        public bool AplicaSerieLote { get; set; }

        public long CveProveedorOC { get; set; }

        public decimal CantidadAlmacenCompra { get; set; }

        public decimal CantidadAlmacenOC { get; set; }

        public long CveVentaDetalleCotizacion { get; set; }

        public decimal CantidadSurtida { get; set; }

        public decimal CantidadVinculada { get; set; }

        /// <summary>
        /// CantidadPendienteVincular is stored as given, not computed from CantidadVinculada or
        /// Cantidad.
        /// </summary>
        public decimal CantidadPendienteVincular { get; set; }



    }
}
