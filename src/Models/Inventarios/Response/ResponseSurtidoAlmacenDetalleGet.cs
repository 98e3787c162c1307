/*
 * Records one filled quantity for a sale line. It holds the user who filled it, the product and
 * unit, serial, lot, expiry and section, notes, and the key of the fill record, along with four
 * Aplica bool flags.
 */
using System;

namespace DalleTo.SIGAPI.Models.Inventarios.Response
{
    public class ResponseSurtidoAlmacenDetalleGet
    {
        public long CveVentaDetalle { get; set; }
        public decimal Cantidad { get; set; }
        public long CveUsuarioSurtio { get; set; }
        public string Serie { get; set; }
        public string Lote { get; set; }
        /// <summary>
        /// Not nullable, so an unset expiry reads as DateTime.MinValue.
        /// </summary>
        public DateTime FechaCaducidad { get; set; }
        public long CveSeccionAlmacen { get; set; }
        public long CvePS { get; set; }
        public long CveUM { get; set; }
        public string CodigoPS { get; set; }
        public string UnidadMedida { get; set; }
        public string Observaciones { get; set; }
        public long CveSurtidoAlmacen { get; set; }
        public string SeccionAlmacen { get; set; }
        public bool AplicaSeccion { get; set; }
        public bool AplicaSerie { get; set; }
        public bool AplicaLote { get; set; }
        public bool AplicaCaducidad { get; set; }
    }

}
