/*
 * Represents one inventory movement line tied to a sale. It holds the movement header
 * (CveMovimiento, CveConcepto, Folio, FechaMovto), warehouse, product and unit, quantity and price
 * figures, serial, lot, expiry and section data, and keys to remissions and a return warehouse.
 * Each member is a public auto-property, and nothing is computed: Total is not derived from
 * Cantidad and PU inside the class.
 */
using System;

namespace DalleTo.SIGAPI.Models.Inventarios.Response
{
    public class ResponseInv_MovGet
    {
        public long CveVenta { get; set; }
        public long CveMovimiento { get; set; }
        public long CveConcepto { get; set; }
        public long Folio { get; set; }
        public DateTime FechaMovto { get; set; }
        public string Concepto { get; set; }
        public long Origen { get; set; }
        public long CveAlmacen { get; set; }
        public string Almacen { get; set; }
        public long CveTipoAlmacen { get; set; }
        public string UM { get; set; }
        public long CvePS { get; set; }
        public long CveTipoInvPS { get; set; }
        public long CveUM { get; set; }
        public long CveClasificacion { get; set; }
        public string PS { get; set; }
        /// <summary>
        /// TieneSalidaxFactura is a long, not a bool, so callers compare it numerically.
        /// </summary>
        public long TieneSalidaxFactura { get; set; }
        public decimal CveSaldoAlmacenVenta { get; set; }
        public string CodigoPS { get; set; }
        public long CveVentaDetalle { get; set; }
        public decimal Cantidad { get; set; }
        public decimal Existencia { get; set; }
        public decimal PU { get; set; }
        public string Serie { get; set; }
        public string Lote { get; set; }
        /// <summary>
        /// FechaCaducidad and Fecha are non-nullable and read DateTime.MinValue when unset.
        /// </summary>
        public DateTime FechaCaducidad { get; set; }
        public long CveSeccionAlmacen { get; set; }
        public decimal Total { get; set; }
        public DateTime Fecha { get; set; }
        /// <summary>
        /// CantidadSurtida, CantidadSalida and CantidadDisponible are stored independently, and no
        /// relation between them is enforced here.
        /// </summary>
        public decimal CantidadSurtida { get; set; }
        public decimal CantidadSalida { get; set; }
        public decimal CantidadDisponible { get; set; }
        public long CveTipoPS { get; set; }
        public long CveMovimientoDetalle { get; set; }
        public long CveRemision { get; set; }
        public long CveVentaDetalleRemision { get; set; }
        public long CveAlmacenDevolucion { get; set; }
        public long CveTipoAlmacenDevolucion { get; set; }

    }
}
