/*
 * Holds one row of three long keys, the two decimal quantities CantidadFacturada and
 * CantidadAlmacen, and a destination-warehouse key, with no logic.
 */
namespace DalleTo.SIGAPI.Models.Inventarios.Response
{
    public class ResponseDevolucionRemisionesFacturadasGet
    {
        public long CveRem { get; set; }
        public long CveVentaDetalle { get; set; }
        public long CveVentaDetalleRem { get; set; }
        public decimal CantidadFacturada { get; set; }
        public decimal CantidadAlmacen { get; set; }
        public long CveAlmacenTraspasoDestino { get; set; }
    }
}
