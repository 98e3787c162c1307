/*
 * Carries the values for adding one inventory movement line. Five are core: movement, quantity,
 * unit, product and unit price. An expiry date and many optional references and texts come with
 * them. Both constructors give the optional fields matching defaults: -1 for keys and PUTC, 0 for
 * CostoIndirecto and "" for text. The two constructors differ in how they treat the expiry date.
 */
using System;

namespace DalleTo.SIGAPI.Models.Inventarios.Request
{
    /// <summary>
    /// Fecha: 08/09/2021
    /// Objetivo: Clase request para enviar los parametros para ejecutar el SP Inv_movimientosDetalleAdd.
    /// </summary>
    public class RequestMovimientoDetalleAdd
    {
        //MODELO
        public DateTime FechaCaducidad { get; set; }
        public int CveMovimiento { get; set; }
        public decimal Cantidad { get; set; }
        public int CveUM { get; set; }
        public int CvePS { get; set; }
        /// <summary>
        /// PU and the later PUTC and CostoIndirecto are decimal, so callers pass them with the m
        /// suffix or a cast, as the full constructor does for its 0 default.
        /// </summary>
        public decimal PU { get; set; }
        public int CveAF { get; set; }
        public int CveSeccionAlmacen { get; set; }
        public string Serie { get; set; }
        public string Lote { get; set; }
        public string Observaciones { get; set; }
        public int CveMovimientoDetalleEntrada { get; set; }
        public decimal PUTC { get; set; }
        /// <summary>
        /// CostoIndirecto is the only optional numeric field that defaults to 0 rather than -1.
        /// </summary>
        public decimal CostoIndirecto { get; set; }
        public int CveCompraDetalle { get; set; }
        public int CveOrdenCompraDetalle { get; set; }
        public int CveVentaDetalle { get; set; }
        public int CveContratoDetalle { get; set; }
        public int CveUsuarioModifico { get; set; }
        /// <summary>
        /// EsInterno is an int, not a bool, and uses -1 when not given.
        /// </summary>
        public int EsInterno { get; set; }
        public string ReferenciaMovto { get; set; }

        /// <summary>
        /// Leaves CveMovimiento, Cantidad, CveUM, CvePS and PU at 0, to be set afterwards, and
        /// fixes FechaCaducidad at DateTime.MinValue.
        /// </summary>
        public RequestMovimientoDetalleAdd()
        {
            // These lines copy the full constructor's optional defaults. Keep both in step when a
            // field is added or a default changes.
            FechaCaducidad = DateTime.MinValue; CveAF = -1; CveSeccionAlmacen = -1; Serie = ""; Lote = ""; Observaciones = "";
            CveMovimientoDetalleEntrada = -1; PUTC = -1; CostoIndirecto = 0; CveCompraDetalle = -1; CveOrdenCompraDetalle = -1;
            CveVentaDetalle = -1; CveContratoDetalle = -1; CveUsuarioModifico = -1; EsInterno = -1; ReferenciaMovto = "";
        }

        /// <summary>
        /// FechaCaducidad is a required parameter here, so callers without an expiry must pass
        /// DateTime.MinValue to match the parameterless form. For example, new
        /// RequestMovimientoDetalleAdd(12, 3.5m, 1, 40, 100m, DateTime.MinValue) yields CveAF = -1,
        /// PUTC = -1, CostoIndirecto = 0 and Serie = "".
        /// </summary>
        public RequestMovimientoDetalleAdd(int CveMovimiento, decimal Cantidad, int CveUM, int CvePS, decimal PU, DateTime FechaCaducidad,
                                        int CveAF = -1, int CveSeccionAlmacen = -1, string Serie = "", string Lote = "", string Observaciones = "",
                                        int CveMovimientoDetalleEntrada = -1, decimal PUTC = -1, decimal CostoIndirecto = (decimal)0.0, int CveCompraDetalle = -1, 
                                        int CveOrdenCompraDetalle = -1, int CveVentaDetalle = -1, int CveContratoDetalle = -1, int CveUsuarioModifico = -1,
                                        int EsInterno = -1, string ReferenciaMovto="")
        {
            // Parameter names equal the property names, so each assignment relies on the this.
            // prefix.
            this.FechaCaducidad = FechaCaducidad;
            this.CveMovimiento = CveMovimiento;
            this.Cantidad = Cantidad;
            this.CveUM = CveUM;
            this.CvePS = CvePS;
            this.PU = PU;
            this.CveAF = CveAF;
            this.CveSeccionAlmacen = CveSeccionAlmacen;
            this.Serie = Serie;
            this.Lote = Lote;
            this.Observaciones = Observaciones;
            this.CveMovimientoDetalleEntrada = CveMovimientoDetalleEntrada;
            this.PUTC = PUTC;
            this.CostoIndirecto = CostoIndirecto;
            this.CveCompraDetalle = CveCompraDetalle;
            this.CveOrdenCompraDetalle = CveOrdenCompraDetalle;
            this.CveVentaDetalle = CveVentaDetalle;
            this.CveContratoDetalle = CveContratoDetalle;
            this.CveUsuarioModifico = CveUsuarioModifico;
            this.EsInterno = EsInterno;
            this.ReferenciaMovto = ReferenciaMovto;
        }
    }
}
