namespace DalleTo.SIGAPI.Models.Inventarios.Request
{
    ///<summary>
    ///Fecha 		: 08-09-2021
    ///Descripcion 	: request para poder enviar los parametros necesarios para utilizar Inv_MovimientosDetalleVirtualGet
    ///Documentacion: 0000_BackEnd_Net_SIG_Almacen-CatalogosInventarios
    ///</summary>
    public class RequestMovimientosDetalleVirtualGet
    {
        /// <summary>
        /// No constructors or defaults, so every key left unset stays 0, not -1 as in
        /// RequestInv_MovimientosDetalleGet.
        /// </summary>
        public long CveMovimiento { get; set; }
        public long CveEmpresa { get; set; }
        public long CveCompra { get; set; }
        public long CveMovimientoRelacionado { get; set; }
    }
}
