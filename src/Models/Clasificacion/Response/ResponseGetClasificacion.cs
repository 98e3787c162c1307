/*
 * Carries one classification record returned to callers as a flat class with no behavior. It holds
 * long keys, display strings, bool flags and a decimal price. Several account ids come with a
 * string beside them, so the text can be shown without a second lookup.
 */
namespace DalleTo.SIGAPI.Models.Clasificacion.Response
{
    using System;

    public class ResponseGetClasificacion
    {
        public long CveClasificacion { get; set; }
        public string Clasificacion { get; set; }
        public string Codigo { get; set; }
        /// <summary>
        /// IdCuentaContable has no string partner, and neither does IdCuentaDescuento below. Only
        /// Gasto, Costos, Inventario and Ingresos come as id-plus-text pairs.
        /// </summary>
        public long IdCuentaContable { get; set; }
        public long IdCuentaGasto { get; set; }
        public string CuentaGasto { get; set; }
        public long IdCuentaCostos { get; set; }
        public string CuentaCostos { get; set; }
        public long IdCuentaInventario { get; set; }
        public string CuentaInventario { get; set; }
        public long IdCuentaIngresos { get; set; }
        public string CuentaIngresos { get; set; }
        public long IdCuentaDescuento { get; set; }
        /// <summary>
        /// The SIG-suffixed properties are a second, separate set of long account ids with no text
        /// fields. RetIVA and RetISR appear only in this set.
        /// </summary>
        public long IdCuentaContableSIG { get; set; }
        public long IdCuentaCostosSIG { get; set; }
        public long IdCuentaGastoSIG { get; set; }
        public long IdCuentaIngresosSIG { get; set; }
        public long IdCuentaInventarioSIG { get; set; }
        public long IdCuentaRetIVASIG { get; set; }
        public long IdCuentaRetISRSIG { get; set; }
        public bool RequiereSerieLote { get; set; }
        /// <summary>
        /// Afectable is the bool. TextoAfectable is a separate string that this class does not
        /// derive from it.
        /// </summary>
        public bool Afectable { get; set; }
        public string TextoAfectable { get; set; }
        public string CodigoClasificacion { get; set; }
        public long NivelClasificacion { get; set; }
        public long CveCategoria { get; set; }
        public string Categoria { get; set; }
        public long Tipo { get; set; }
        public string EstatusCategoria { get; set; }
        public DateTime Fecha { get; set; }
        public string Usuario { get; set; }
        public long CveEmpresa { get; set; }
        public long UsoClasificacion { get; set; }
        public string UsoClasif { get; set; }
        public long CveSATPS { get; set; }
        public string SATClaveProductoServicio { get; set; }
        public bool RequiereAFCompra { get; set; }
        public bool RequiereAFInsumo { get; set; }
        public bool RequierePersonal { get; set; }
        public bool EsAcumulador { get; set; }
        public bool TopVentas { get; set; }
        public bool TopCompras { get; set; }
        public decimal PrecioBaseCosto { get; set; }
    }
}
