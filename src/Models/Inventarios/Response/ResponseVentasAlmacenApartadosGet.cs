/*
 * Maps one row of reserved stock for a sale. Each row links the sale and its detail to the
 * movement and the movement detail of the stock entry. It gives the product, unit, quantity,
 * price, serie, lote, warehouse, seller and client, and four Aplica flags.
 */
namespace DalleTo.SIGAPI.Models.Inventarios.Response
{
    ///<summary>
    ///Fecha 		: 08-09-2021
    ///Descripcion 	: Modelo para responder a lo que retorna Inv_ventasAlmacenApartadosGet
    ///Documentacion	: 0000_BackEnd_Net_SIG_Almacen-CatalogosInventarios
    ///</summary>
    public class ResponseVentasAlmacenApartadosGet
    {
        public long CveVenta { get; set; }
        public long CveMovimiento { get; set; }
        public long CveMovimientoDetalle { get; set; }
        /// <summary>
        /// Cantidad and PU are decimal, while every key in this row is long.
        /// </summary>
        public decimal Cantidad { get; set; }
        public long CveUM { get; set; }
        public long CvePS { get; set; }
        public decimal PU { get; set; }
        public long CveAF { get; set; }
        public string Serie { get; set; }
        public string Lote { get; set; }
        public long CveVentaDetalle { get; set; }
        public long CveMovimientoDetalleEntrada { get; set; }
        public long CveAlmacen { get; set; }
        public string Almacen { get; set; }
        public long CveTipoAlmacen { get; set; }
        public long CveVendedor { get; set; }
        public long CveCliente { get; set; }
        /// <summary>
        /// These four flags arrive with the row, separately from the Serie and Lote values above.
        /// </summary>
        public bool AplicaSeccion { get; set; }
        public bool AplicaSerie { get; set; }
        public bool AplicaLote { get; set; }
        public bool AplicaCaducidad { get; set; }
    }

}
