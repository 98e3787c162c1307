/*
 * Holds one row as plain settable properties: long keys, decimal amounts, bool flags and text,
 * with no logic.
 */
using System;

namespace DalleTo.SIGAPI.Models.ProductosServicios.Response
{
    public class ResponseProductosServicios
    {
        public long CvePS { get; set; }
        public long CveClasificacion { get; set; }
        public string Clasificacion { get; set; }
        public long CveUnidadMedida { get; set; }
        public long CveSATPS { get; set; }
        public string SATClaveProductoServicio { get; set; }
        public long CveTipoPS { get; set; }
        public string Codigo { get; set; }
        public string NumeroParte { get; set; }
        public string CodigoBarras { get; set; }
        /// <summary>
        /// PSCodigo is a stored value, not built from PS and Codigo, so it can differ from them if
        /// only one of them is set.
        /// </summary>
        public string PS { get; set; }
        public string PSCodigo { get; set; }
        /// <summary>
        /// Precio, PrecioMinimo and Oferta are independent decimals, and nothing enforces any order
        /// among them, such as Precio being at least PrecioMinimo.
        /// </summary>
        public decimal Precio { get; set; }
        public decimal PrecioMinimo { get; set; }
        public decimal Oferta { get; set; }
        public decimal IVA { get; set; }
        public decimal RetIVA { get; set; }
        public long CveMarca { get; set; }
        public bool AplicaParaConcepto { get; set; }
        public bool AplicaParaVenta { get; set; }
        /// <summary>
        /// Estado is text and Estado2 is a long. They are separate values, and the class never
        /// keeps them in step.
        /// </summary>
        public string Estado { get; set; }
        public long Estado2 { get; set; }
        /// <summary>
        /// Fecha is non-nullable, so a missing value reads as DateTime.MinValue.
        /// </summary>
        public DateTime Fecha { get; set; }
        public string Usuario { get; set; }
        public string AlmacenSeccion { get; set; }
        public bool AplicaIEPS { get; set; }
        public bool IEPSGrabaIVA { get; set; }
        public decimal IEPSPorcentaje { get; set; }
        public long CveConceptoContable { get; set; }
        /// <summary>
        /// These flags read false until set, so a producer that never assigns one reports it as not
        /// applying.
        /// </summary>
        public bool AplicaSerie { get; set; }
        public bool AplicaLote { get; set; }
        public bool AplicaCaducidad { get; set; }
        public bool AplicaSeccion { get; set; }
        public long CveMoneda { get; set; }
        public decimal VentaMinima { get; set; }
        public string UnidadMedida { get; set; }
    }
}
