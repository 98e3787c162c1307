/*
 * Describes one detail line to add to a pre-poliza: its amount and movement direction, reference,
 * concept, due date, account and business segment. It also carries many optional keys that link
 * the line to other records, such as sales, purchases, clients, suppliers, staff, assets, credits
 * and purchase orders. Three constructors fill it. A parameterless one sets defaults. A full one
 * takes every value with the same defaults. A shorter nómina one reorders the arguments and fixes
 * some fields itself. In every constructor the optional link keys default to -1, the extra amounts
 * to 0 and the exchange rates to 1.
 */
using System;
using System.Transactions;



namespace DalleTo.SIGAPI.Models.Contabilidad.Request
{
    public class RequestAddPrePolizasDetalle

    {
        public int CvePrePoliza { get; set; }
        public bool TipoMovimiento { get; set; }
        public decimal Importe { get; set; }
        public String Referencia { get; set; }
        public int CveConceptoContable { get; set; }
        public String Concepto { get; set; }
        /// <summary>
        /// A DateTime, so it cannot hold a "-1" placeholder; the nómina constructor fills it with
        /// the current time.
        /// </summary>
        public System.DateTime FechaVencimiento { get; set; }
        public int IdCtaContable { get; set; }
        public int IdSegmentoNegocio { get; set; }

        /// <summary>
        /// Link keys to other records; each constructor gives -1 to any of these that is not
        /// passed.
        /// </summary>
        public int CveIE { get; set; }
        public int CveVenta { get; set; }
        public int CveCompra { get; set; }
        public int CveSubProyecto { get; set; }
        public int CveCliente { get; set; }
        public int CveProveedor { get; set; }
        public int CvePersonal { get; set; }
        public int CveMovimientoAlmacen { get; set; }
        public int CveActivoFijo { get; set; }
        public int CveAcreedor { get; set; }
        public int CveColectiva { get; set; }
        public int CveCreditoDetalle { get; set; }

        public int CveOC { get; set; }
        public int CveClasificacion { get; set; }
        public int CveVentaAmortizacion { get; set; }
        public int CveCompraAmortizacion { get; set; }

        /// <summary>
        /// Two amounts alongside Importe; both default to 0, and the nómina constructor fills
        /// ImporteMX from its ImporteMN argument.
        /// </summary>
        public decimal ImporteMX { get; set; }
        public decimal ImporteME { get; set; }
        public int CvePrePolizaOriginal { get; set; }

        public int CveIEDevolucion { get; set; }
        public int CveCredito { get; set; }
        public int CveCuenta { get; set; }
        public int CveTipoGasto { get; set; }
        public bool Contabilizable { get; set; }

        /// <summary>
        /// TipoCambio and TipoCambioPago default to 1 rather than 0 in every constructor.
        /// </summary>
        public decimal TipoCambio { get; set; }
        public int CveOCDetalle { get; set; }
        public decimal TipoCambioPago { get; set; }
        public decimal PorcentajeImpuesto { get; set; }

        /// <summary>
        /// Sets the optional keys to -1, the extra amounts to 0 and the rates to 1. CvePrePoliza,
        /// CveConceptoContable, IdCtaContable, IdSegmentoNegocio, Importe and FechaVencimiento are
        /// not set here, so the caller assigns them after construction.
        /// </summary>
        public RequestAddPrePolizasDetalle()
        {
            CveIE = -1;
            CveVenta = -1;
            CveCompra = -1;
            CveSubProyecto = -1;
            CveCliente = -1;
            CveProveedor = -1;
            CvePersonal = -1;
            CveMovimientoAlmacen = -1;
            CveActivoFijo = -1;
            CveAcreedor = -1;
            CveColectiva = -1;
            CveCreditoDetalle = -1;
            CveOC = -1;
            CveClasificacion = -1;
            CveVentaAmortizacion = -1;
            CveCompraAmortizacion = -1;
            ImporteMX = 0;
            ImporteME = 0;
            CvePrePolizaOriginal = -1;
            CveIEDevolucion = -1;
            CveCredito = -1;
            CveCuenta = -1;
            CveTipoGasto = -1;
            // Lines are marked contabilizable unless a caller sets this to false.
            Contabilizable = true;
            TipoCambio = 1;
            CveOCDetalle = -1;
            TipoCambioPago = 1;
            PorcentajeImpuesto = Decimal.Zero;
        }


        /// <summary>
        /// Full constructor: the first seven arguments are required, and everything after them has
        /// a default. For example, passing the seven required values plus CveCliente: 8 gives
        /// CveCliente 8, -1 in IdCtaContable, IdSegmentoNegocio and every other link key, 0 in
        /// ImporteMX and ImporteME, 1 in both rates, and Contabilizable true.
        /// </summary>
        public RequestAddPrePolizasDetalle(int CvePrePoliza, bool TipoMovimiento, decimal Importe, String Referencia, int CveConceptoContable, String Concepto, System.DateTime FechaVencimiento, int IdCtaContable = -1,
         int IdSegmentoNegocio = -1, int CveIE = -1, int CveVenta = -1, int CveCompra = -1, int CveSubProyecto = -1, int CveCliente = -1, int CveProveedor = -1,
            int CvePersonal = -1, int CveMovimientoAlmacen = -1, int CveActivoFijo = -1, int CveAcreedor = -1, int CveColectiva = -1, int CveCreditoDetalle = -1, int CveOC = -1, int CveClasificacion = -1, int CveVentaAmortizacion = -1, int CveCompraAmortizacion = -1,
            decimal ImporteMX = 0, decimal ImporteME = 0, int CvePrePolizaOriginal = -1, int CveIEDevolucion = -1, int CveCredito = -1, int CveCuenta = -1, int CveTipoGasto = -1, bool Contabilizable = true,
            decimal TipoCambio = 1, int CveOCDetalle = -1, decimal TipoCambioPago = 1, Decimal PorcentajeImpuesto = 0)
        {
            this.CvePrePoliza = CvePrePoliza;
            this.TipoMovimiento = TipoMovimiento;
            this.Importe = Importe;
            this.Referencia = Referencia;
            this.CveConceptoContable = CveConceptoContable;
            this.Concepto = Concepto;
            this.FechaVencimiento = FechaVencimiento;
            this.IdCtaContable = IdCtaContable;
            this.IdSegmentoNegocio = IdSegmentoNegocio;
            this.CveIE = CveIE;
            this.CveVenta = CveVenta;
            this.CveCompra = CveCompra;
            this.CveSubProyecto = CveSubProyecto;
            this.CveCliente = CveCliente;
            this.CveProveedor = CveProveedor;
            this.CvePersonal = CvePersonal;
            this.CveMovimientoAlmacen = CveMovimientoAlmacen;
            this.CveActivoFijo = CveActivoFijo;
            this.CveAcreedor = CveAcreedor;
            this.CveColectiva = CveColectiva;
            this.CveCreditoDetalle = CveCreditoDetalle;
            this.CveOC = CveOC;
            this.CveClasificacion = CveClasificacion;
            this.CveVentaAmortizacion = CveVentaAmortizacion;
            this.CveCompraAmortizacion = CveCompraAmortizacion;
            this.ImporteMX = ImporteMX;
            this.ImporteME = ImporteME;
            this.CvePrePolizaOriginal = CvePrePolizaOriginal;
            this.CveIEDevolucion = CveIEDevolucion;
            this.CveCredito = CveCredito;
            this.CveCuenta = CveCuenta;
            this.CveTipoGasto = CveTipoGasto;
            this.Contabilizable = Contabilizable;
            this.TipoCambio = TipoCambio;
            this.CveOCDetalle = CveOCDetalle;
            this.TipoCambioPago = TipoCambioPago;
            this.PorcentajeImpuesto = PorcentajeImpuesto;


        }



        //Para la nomina
        public RequestAddPrePolizasDetalle(int CvePrePoliza, bool TipoMovimiento, decimal Importe, decimal ImporteMN, int CveConceptoContable, String Referencia,
            String Concepto, int CveIE = -1, int CveVenta = -1, int CveCompra = -1, int CveSubProyecto = -1, int CveCliente = -1, int CveProveedor = -1,
            int CvePersonal = -1, int CveMovimientoAlmacen = -1, int CveActivoFijo = -1, int CveColectiva = -1, int CveCreditoDetalle = -1, int CveOC = -1, int CveClasificacion = -1, int CveVentaAmortizacion = -1,
            int CveCompraAmortizacion = -1,
            decimal ImporteME = 0, int CvePrePolizaOriginal = -1, int CveIEDevolucion = -1, int CveCredito = -1, int CveCuenta = -1, int CveTipoGasto = -1, bool Contabilizable = true,
            decimal TipoCambio = 1, int CveOCDetalle = -1, decimal TipoCambioPago = 1, Decimal PorcentajeImpuesto = 0, int CveNominaMovtoPermanente = -1)
        {
            // Nómina constructor: its fourth argument is the decimal ImporteMN, while the full
            // constructor's fourth is the string Referencia, which is how a call selects this
            // overload. Referencia and Concepto come after CveConceptoContable, and there are no
            // FechaVencimiento or CveAcreedor parameters. For example, (10, true, 500m, 480m, 3,
            // "ref", "concepto") gives Importe 500, ImporteMX 480 and -1 link keys.
            this.CvePrePoliza = CvePrePoliza;
            this.TipoMovimiento = TipoMovimiento;
            this.Importe = Importe;
            this.Referencia = Referencia;
            this.CveConceptoContable = CveConceptoContable;
            this.Concepto = Concepto;
            // This overload takes no due date, so the local time at construction is used.
            this.FechaVencimiento = DateTime.Now;
            this.IdCtaContable = IdCtaContable;
            this.IdSegmentoNegocio = IdSegmentoNegocio;
            this.CveIE = CveIE;
            this.CveVenta = CveVenta;
            this.CveCompra = CveCompra;
            this.CveSubProyecto = CveSubProyecto;
            this.CveCliente = CveCliente;
            this.CveProveedor = CveProveedor;
            this.CvePersonal = CvePersonal;
            this.CveMovimientoAlmacen = CveMovimientoAlmacen;
            this.CveActivoFijo = CveActivoFijo;
            // There is no CveAcreedor parameter in this overload, so the value is always -1.
            this.CveAcreedor = -1;
            this.CveColectiva = CveColectiva;
            this.CveCreditoDetalle = CveCreditoDetalle;
            this.CveOC = CveOC;
            this.CveClasificacion = CveClasificacion;
            this.CveVentaAmortizacion = CveVentaAmortizacion;
            this.CveCompraAmortizacion = CveCompraAmortizacion;
            // The ImporteMN argument is stored in ImporteMX; the class has no property named
            // ImporteMN.
            this.ImporteMX = ImporteMN;
            this.ImporteME = ImporteME;
            this.CvePrePolizaOriginal = CvePrePolizaOriginal;
            this.CveIEDevolucion = CveIEDevolucion;
            this.CveCredito = CveCredito;
            this.CveCuenta = CveCuenta;
            this.CveTipoGasto = CveTipoGasto;
            this.Contabilizable = Contabilizable;
            this.TipoCambio = TipoCambio;
            this.CveOCDetalle = CveOCDetalle;
            this.TipoCambioPago = TipoCambioPago;
            this.PorcentajeImpuesto = PorcentajeImpuesto;
        }


    }
}
