/*
 * Carries a batch of supply lines, one SurtidoAlmacen per sale detail. Each line has the quantity
 * supplied, the user who supplied it, serie, lote, expiry, section and warehouse.
 */
using System;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.Inventarios.Request
{
    ///<summary>
    ///Fecha 		: 08-09-2021
    ///Descripcion 	: request para poder enviar los parametros necesarios para utilizar Inv_surtidoAlmacenAdd
    ///Documentacion: 0000_BackEnd_Net_SIG_Almacen-CatalogosInventarios
    ///</summary>
    public class RequestSurtidoAlmacenAdd
    {
       /// <summary>
       /// The empty constructor does not create this list, so it stays null until assigned.
       /// </summary>
       public List<SurtidoAlmacen> ListSurtidoAlmacen { get; set; }

        public RequestSurtidoAlmacenAdd()
        {

        }
    }

    public class SurtidoAlmacen
    {
        public long CveVentaDetalle { get; set; }
        public decimal Cantidad { get; set; }
        public long CveUsuarioSurtio { get; set; }
        public string Serie { get; set; }
        public string Lote { get; set; }
        /// <summary>
        /// FechaCaducidad is non-nullable, so a line without expiry still carries
        /// DateTime.MinValue.
        /// </summary>
        public DateTime FechaCaducidad { get; set; }
        public long CveSeccionAlmacen { get; set; }
        public long CveAlmacen { get; set; }
    }
}
