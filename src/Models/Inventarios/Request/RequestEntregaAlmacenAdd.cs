/*
 * Builds a delivery request in two levels: a header with the sale, user, company, warehouse,
 * delivery type, date, guide and internal-delivery flag, and a list of ConceptoEntregaAlmacen
 * lines that each point to a sale detail and the product, unit and quantities to deliver. Neither
 * class sets defaults, so every field starts at 0, false, null or DateTime.MinValue.
 */
using System;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.Inventarios.Request
{
    ///<summary>
    ///Fecha 		: 08-09-2021
    ///Descripcion 	: request para poder enviar los parametros necesarios para utilziar Inv_movimientosAlmacenAdd
    ///Documentacion: 0000_BackEnd_Net_SIG_Almacen-CatalogosInventarios
    ///</summary>
    public class RequestEntregaAlmacenAdd
    {
        public long CveVenta { get; set; }
        public long CveUsuario { get; set; }
        public long CveEmpresa { get; set; }
        public long CveAlmacen { get; set; }
        public long TipoEntrega { get; set; }
        public DateTime Fecha { get; set; }
        public string Guia { get; set; }
        public bool EntregaInterna { get; set; }

        /// <summary>
        /// The constructor does not create this list, so it stays null until a caller assigns it.
        /// </summary>
        public List<ConceptoEntregaAlmacen> ListConcepto { get; set; }
        public RequestEntregaAlmacenAdd()
        {

        }
    }

    /// <summary>
    /// Each line carries three quantities and four Aplica flags beside the Serie, Lote,
    /// FechaCaducidad and section values.
    /// </summary>
    public class ConceptoEntregaAlmacen
    {
        public decimal CantidadF { get; set; }
        public decimal CantidadAEntregar { get; set; }
        public decimal CantidadTraspaso { get; set; }
        public long CveVentaDetalle { get; set; }
        public bool AplicaSeccion { get; set; }
        public bool AplicaSerie { get; set; }
        public bool AplicaLote { get; set; }
        public bool AplicaCaducidad { get; set; }
        public string Serie { get; set; }
        public string Lote { get; set; }
        /// <summary>
        /// This is non-nullable, so a line with no expiry date still carries DateTime.MinValue.
        /// </summary>
        public DateTime FechaCaducidad { get; set; }
        public long CveSeccionAlmacen { get; set; }
        public long CvePS { get; set; }
        public long CveUM { get; set; }
    }
}
