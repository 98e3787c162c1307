/*
 * Describes one transitory movement line that links an origin warehouse, a destination warehouse
 * and a transitory warehouse. It carries the product, quantities and tracking data, plus the keys
 * of the related exit, transitory and virtual movements. All keys are int and every member is a
 * plain auto-property, so unset values read 0, false, null or DateTime.MinValue.
 */
using System;

namespace DalleTo.SIGAPI.Models.Inventarios.Response
{
    public class ResponseMovimientosTransitoriosGet
    {
        public int No { get; set; }
        /// <summary>
        /// Cantid and Cantidad are two separate decimal properties, and nothing here ties one to
        /// the other.
        /// </summary>
        public decimal Cantid { get; set; }
        public decimal Cantidad { get; set; }
        public int Folio { get; set; }
        public int CveMovimiento { get; set; }
        public DateTime FechaMovto { get; set; }
        public string Observaciones { get; set; }
        public string ObservacionesMovimiento { get; set; }
        public string Recibio { get; set; }
        public int CvePS { get; set; }
        public string PS { get; set; }
        public int CveUM { get; set; }
        public string UnidadMedida { get; set; }
        public int CveAlmacen { get; set; }
        public string Almacen { get; set; }
        public int CveSeccionAlmacen { get; set; }
        public int CveAlmacenDestino { get; set; }
        public int CveTipoAlmacenDestino { get; set; }
        public string AlmacenDestino { get; set; }
        public int CveClasificacion { get; set; }
        public string Codigo { get; set; }
        public string CodigoBarras { get; set; }
        /// <summary>
        /// A string, kept beside the bool AplicaSerie, AplicaLote, AplicaCaducidad and
        /// AplicaSeccion flags below.
        /// </summary>
        public string AplicaSerieLote { get; set; }
        public string Estatus { get; set; }
        public int CveAF { get; set; }
        public string CodigoAF { get; set; }
        public string Serie { get; set; }
        public string Lote { get; set; }
        public DateTime FechaCaducidad { get; set; }
        public bool AplicaSerie { get; set; }
        public bool AplicaLote { get; set; }
        public bool AplicaCaducidad { get; set; }
        public bool AplicaSeccion { get; set; }
        public string SeccionAlmacen { get; set; }
        public decimal PU { get; set; }
        public int CveMovimientoDetalle { get; set; }
        public int FolioSalida { get; set; }
        public int CveAlmacenSalida { get; set; }
        public int CveMovimientoSalida { get; set; }
        public int CveConsignacion { get; set; }
        /// <summary>
        /// GastoIndirectoSalida is an int, not a decimal amount like Importe.
        /// </summary>
        public int GastoIndirectoSalida { get; set; }
        public decimal Importe { get; set; }
        /// <summary>
        /// These four keys point to the transitory and virtual counterparts of the movement, and 0
        /// means not set.
        /// </summary>
        public int CveMovimientoDetalleTransitorio { get; set; }
        public int CveAlmacenTransitorio { get; set; }
        public int CveMovimientoVirtual { get; set; }
        public int CveAlmacenTransitorioVirtual { get; set; }
        public int CveCategoria { get; set; }
        public int CveContrato { get; set; }
    }
}
