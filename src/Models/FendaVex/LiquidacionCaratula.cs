/*
 * Shapes a liquidación summary in three parts: one LiquidacionCaratuladtos header, a list of sales
 * lines and a list of cost lines. The header mixes a decimal tc, text fields such as temporada and
 * pesoneto, and decimal weights and ratios; both line types carry cveTabla, cveTipo and an integer
 * orden next to their decimal amounts.
 */
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.FendaVex
{
    /// <summary>
    /// dts and both lists stay null unless assigned, so a reader must check them before use.
    /// </summary>
    public class LiquidacionCaratula
    {
        public LiquidacionCaratuladtos dts { get; set; }
        public List<LiquidacionCaratulaVentas> ventas { get; set; }
        public List<LiquidacionCaratulaCostos> costos { get; set; }
    }
    public class LiquidacionCaratuladtos
    {
        public decimal tc { get; set; }
        public string temporada { get; set; }
        public string cortefechas { get; set; }
        public string huerta { get; set; }
        public string producto { get; set; }
        /// <summary>
        /// pesoneto is a string while pesocorte and merma are decimals, so it cannot be summed with
        /// them directly.
        /// </summary>
        public string pesoneto { get; set; }
        public decimal pesocorte { get; set; }
        public decimal merma { get; set; }
        /// <summary>
        /// porcentajemerma is stored as given, not computed from merma and pesocorte in this type.
        /// </summary>
        public decimal porcentajemerma { get; set; }
        public decimal retornoempaque { get; set; }
        public decimal integracionempaque { get; set; }
        public decimal retornojugo { get; set; }
        public decimal integracionjugo { get; set; }
        public decimal retornototal { get; set; }
        public decimal integraciontotal { get; set; }
    }
    public class LiquidacionCaratulaVentas
    {
        public int cveTabla { get; set; }
        public int cveTipo { get; set; }
        public int orden { get; set; }
        public string presentacion { get; set; }
        public decimal cantidad { get; set; }
        public decimal kilogramos { get; set; }
        public decimal importe { get; set; }
        public decimal porcentaje { get; set; }
        /// <summary>
        /// precioPorCaja, importePesos and precioPorKG are stored values; this type does not
        /// compute them from cantidad, kilogramos or importe.
        /// </summary>
        public decimal precioPorCaja { get; set; }
        public decimal importePesos { get; set; }
        public decimal precioPorKG { get; set; }
    }
    public class LiquidacionCaratulaCostos
    {
        public int cveTabla { get; set; }
        public int cveTipo { get; set; }
        public int orden { get; set; }
        public string concepto { get; set; }
        public string descripcion { get; set; }
        public decimal importe { get; set; }
        public decimal kilogramos { get; set; }
    }
}
