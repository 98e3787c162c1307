/*
 * Holds the keys for a movement-detail lookup. Both constructors give the two optional keys,
 * cveCompra and cveMovimientoDetalle, a value of -1.
 */
namespace DalleTo.SIGAPI.Models.Inventarios.Request
{
    ///<summary>
    ///Fecha 		: 08-09-2021
    ///Descripcion 	: request para poder enviar los parametros necesarios para utilizar Inv_MovimientosDetalleGet
    ///Documentacion: 0000_BackEnd_Net_SIG_Almacen-CatalogosInventarios
    ///</summary>
    public class RequestInv_MovimientosDetalleGet
    {
        public int cveMovimiento { get; set; }
        public int cveEmpresa { get; set; }
        public int cveCompra { get; set; }
        public int cveMovimientoDetalle { get; set; }
        /// <summary>
        /// Sets the same -1 values as the other constructor's defaults. cveMovimiento and
        /// cveEmpresa stay 0 until assigned.
        /// </summary>
        public RequestInv_MovimientosDetalleGet()
        {
            cveCompra = -1;
            cveMovimientoDetalle = -1;
        }

        /// <summary>
        /// For example, new RequestInv_MovimientosDetalleGet(7, 1) gives cveMovimiento = 7,
        /// cveEmpresa = 1, cveCompra = -1 and cveMovimientoDetalle = -1.
        /// </summary>
        public RequestInv_MovimientosDetalleGet(int cveMovimiento, int cveEmpresa, int cveCompra = -1, int cveMovimientoDetalle = -1)
        {
            this.cveMovimiento = cveMovimiento;
            this.cveEmpresa = cveEmpresa;
            this.cveCompra = cveCompra;
            this.cveMovimientoDetalle = cveMovimientoDetalle;
        }
    }
}
