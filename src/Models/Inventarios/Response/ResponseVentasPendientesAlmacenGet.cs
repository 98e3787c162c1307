/*
 * Maps one pending sale row for the warehouse: sale key, serie-folio, document type, return
 * marker, name, notes, linked transfer request and delivery type.
 */
namespace DalleTo.SIGAPI.Models.Inventarios.Response
{
    ///<summary>
    ///Fecha 		: 08-09-2021
    ///Descripcion 	: Modelo para responder a lo que retorna Inv_ventasPendientesAlmacenGet
    ///Documentacion	: 0000_BackEnd_Net_SIG_Almacen-CatalogosInventarios
    ///</summary>
    public class ResponseVentasPendientesAlmacenGet
    {
        public long CveVenta { get; set; }
        public string SerieFolio { get; set; } 
        public string TipoDocto { get; set; }
        /// <summary>
        /// EsDevolucionVenta is a long, not a bool, so it carries a numeric code.
        /// </summary>
        public long EsDevolucionVenta { get; set; }
        public string Nombre { get; set; }
        public string Observaciones { get; set; }
        public long CveTraspasoSolicitud { get; set; }
        public long TipoEntrega { get; set; }
        /// <summary>
        /// The initializer sets false, the same value a bool has by default.
        /// </summary>
        public bool NoVerificaAlmacen { get; set; } = false;
    }
}
