/*
 * Gathers int keys, a date string, the serie, lote and batch texts, and several int switches into
 * one mutable request object. Nothing here validates these values or sets defaults beyond the
 * language's own.
 */
namespace DalleTo.SIGAPI.Models.ProductosServicios.Request
{
    public class RequestProductosExistenciasWSGet
    {
        public int CvePS { get; set; }
        public int CvePrecioLista { get; set; }
        public int CveUnidadMedida { get; set; }
        public int CveEmpresa { get; set; }
        public int CveAlmacen { get; set; }
        public int CveSeccionAlmacen { get; set; }
        public int CveTipoAlmacen { get; set; }
        public int CveSubProyecto { get; set; }
        /// <summary>
        /// FechaMovto is a string, so no date parsing or format check happens here, and the
        /// consumer must interpret it.
        /// </summary>
        public string FechaMovto { get; set; }
        public string Serie { get; set; }
        public int CveVendedor { get; set; }
        public int CveCliente { get; set; }
        /// <summary>
        /// These switches are int rather than bool, so values other than 0 and 1 are accepted, and
        /// each reads 0 when unset.
        /// </summary>
        public int ExcluyeAdelantado { get; set; }
        public int PendientePorSurtir { get; set; }
        public string Lote { get; set; }
        public string Batch { get; set; }
        public int ExcluyeApartados { get; set; }
        public int RestringirAlmacenes { get; set; }
        public int AplicaEcommerce { get; set; }
    }
}
