/*
 * Carries a batch of physical inventory count lines, one InventarioFisicoDetalle per counted
 * product. Each line has the count id, unit, quantity, product, user, section, serie, lote and
 * condition counters.
 */
using System;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.Inventarios.Request
{
    ///<summary>
    ///Fecha 		: 08-09-2021
    ///Descripcion 	: Request para pasar a los parámetros a InvinventarioFisicosDetalleAdd
    ///Documentación: 0000_BackEnd_Net_SIG_Almacen-CatalogosInventarios
    ///</summary>
    public class RequestInventarioFisicoDetalleAdd
    {
        /// <summary>
        /// No constructor creates this list, so it is null until a caller assigns it.
        /// </summary>
        public List<InventarioFisicoDetalle> ListInventarioFisicoDetalle { get; set; }
    }

    public class InventarioFisicoDetalle
    {
        public long CveInventarioFisico { get; set; }
        public long CveUM { get; set; }
        public decimal Cantidad { get; set; }
        public long CvePS { get; set; }
        public string Serie { get; set; }
        public long CveUsuario { get; set; }
        public long CveSeccionAlmacen { get; set; }
        public string Lote { get; set; }
        /// <summary>
        /// FechaCaducidad is non-nullable and defaults to DateTime.MinValue. FechaInvFisico is
        /// nullable, so a missing count date arrives as null instead.
        /// </summary>
        public DateTime FechaCaducidad { get; set; }
        public bool TipoCaptura { get; set; }
        public long MalEstado { get; set; }
        public long NoVendible { get; set; }
        public DateTime? FechaInvFisico { get; set; }
    }
}
