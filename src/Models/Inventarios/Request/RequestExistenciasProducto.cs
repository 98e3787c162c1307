/*
 * Collects the filters for a product stock query: product, unit, company, warehouse and its type,
 * movement date, seller, client, section, serie, lote and expiry. It ends with five numeric
 * switches. The class has no constructor, so every long starts at 0, every string at null and both
 * dates at DateTime.MinValue.
 */
using System;

namespace DalleTo.SIGAPI.Models.Inventarios.Request
{
    ///<summary>
    ///Fecha 		: 08-09-2021
    ///Descripcion 	: request para poder enviar los parametros necesarios para utilziar Inv_ExistenciasProductoGet
    ///Documentacion: 0000_BackEnd_Net_SIG_Almacen-CatalogosInventarios
    ///</summary>
    public class RequestExistenciasProducto
    {
        public long CvePS { get; set; }
        public long CveUnidadMedida { get; set; }
        public long CveEmpresa { get; set; }
        public long CveAlmacen { get; set; }
        public long CveTipoAlmacen { get; set; }
        public DateTime FechaMovto { get; set; }
        public long CveVendedor { get; set; }
        public long CveCliente { get; set; }
        public long CveSeccionAlmacen { get; set; }
        public string Serie { get; set; }
        public string Lote { get; set; }
        public DateTime Caducidad { get; set; }
        /// <summary>
        /// These five switches are long rather than bool, so callers pass numeric codes. An unset
        /// switch is sent as 0.
        /// </summary>
        public long ExcluyeAdelantado { get; set; }
        public long PendientePorSurtir { get; set; }
        public long ExcluyeApartados { get; set; }
        public long RestringirAlmacenes { get; set; }
        public long TopSelect { get; set; }
    }
}
