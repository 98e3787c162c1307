/*
 * Holds a product or service for local point-of-sale use: keys, unit, code, name, price, margin,
 * taxes, classification, package flag and currency. The class is internal, so only its own
 * assembly can use it.
 */
namespace DalleTo.SIGAPI.Models.Pos.Local
{
    class PosLocalProductoServicio
    {
        public int CvePS { get; set; }
        public int CveUnidadMedida { get; set; }
        public string UnidadMedidaAbreviatura { get; set; }
        public string Codigo { get; set; }
        public string PS { get; set; }
        public decimal Precio { get; set; }
        public string PSCodigo { get; set; }
        public decimal? RetIVA { get; set; }
        public decimal MargenGanancia { get; set; }
        public bool AplicaParaVenta { get; set; }
        /// <summary>
        /// The defaults of -1 and "Sin Clasificación" stand until a classification is set. IVA also
        /// starts at -1, while RetIVA is nullable and starts null.
        /// </summary>
        public int CveClasificacion { get; set; } = -1;
        public string Clasificacion { get; set; } = "Sin Clasificación";
        public int IVA { get; set; } = -1;
        public bool EsPaquete { get; set; }
        public string Estado { get; set; }
        public int CveMoneda { get; set; }
        public string MonedaAbreviatura { get; set; }
        public string Moneda { get; set; }
    }
}
