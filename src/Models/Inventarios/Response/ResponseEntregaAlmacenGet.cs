/*
 * Describes one line to be delivered from a warehouse. It combines the sale header (CveVenta,
 * SerieFolio, Fecha, TipoDocto), the product and unit of measure, three decimal quantities, and
 * the serial, lot, section and expiry data for that line. It is a plain container of public
 * auto-properties. Its keys are long, so identifiers beyond the int range fit.
 */
using System;

namespace DalleTo.SIGAPI.Models.Inventarios.Response
{
    public class ResponseEntregaAlmacenGet
    {
        public decimal CantidadC { get; set; }
        public long CveSubProyecto { get; set; }
        public decimal CantidadF { get; set; }
        public decimal CantidadS { get; set; }
        public long CvePS { get; set; }
        public string PS { get; set; }
        public string CodigoPS { get; set; }
        public string Codigo { get; set; }
        public long CveClasificacion { get; set; }
        public string CodigoBarras { get; set; }
        public long CveUM { get; set; }
        public string UM { get; set; }
        /// <summary>
        /// This one is a string, unlike the four bool Aplica flags that follow, so it cannot be
        /// tested as true or false directly.
        /// </summary>
        public string AplicaSerieLote { get; set; }
        public bool AplicaSeccion { get; set; }
        public bool AplicaSerie { get; set; }
        public bool AplicaLote { get; set; }
        public bool AplicaCaducidad { get; set; }
        public long CveVenta { get; set; }
        public string SerieFolio { get; set; }
        public string Observaciones { get; set; }
        public DateTime Fecha { get; set; }
        public long CveVentaDetalle { get; set; }
        public string Nombre { get; set; }
        public long Inv_CveMetodoInventario { get; set; }
        public long CveVentaPadre { get; set; }
        public string TipoDocto { get; set; }
        public long CveAlmacenTraspasoDestino { get; set; }
        public long CveContrato { get; set; }
        public long CveAlmacenTraspasoOrigen { get; set; }
        /// <summary>
        /// Stored as a long rather than a bool, so callers compare it with a number.
        /// </summary>
        public long EsDevolucionVenta { get; set; }
        public long CveCliente { get; set; }
        public long CveVendedor { get; set; }
        public string ObservacionesAlmacen { get; set; }
        public string ObservacionesDetalle { get; set; }
        public long CveContratoDetalle { get; set; }
        public bool EsInterno { get; set; }
        public long CveTamaño { get; set; }
        public long FormaPaqueteria { get; set; }
        public string Serie { get; set; }
        public string Lote { get; set; }
        public string SeccionAlmacen { get; set; }
        /// <summary>
        /// Not nullable: if never assigned it stays DateTime.MinValue.
        /// </summary>
        public DateTime FechaCaducidad { get; set; }
        public long CveSeccionAlmacen { get; set; }
    }
}
