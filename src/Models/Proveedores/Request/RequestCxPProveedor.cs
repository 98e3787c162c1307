/*
 * Groups long keys, two pairs of string date bounds and a code string into one request object,
 * with no parsing or range checks.
 */
namespace DalleTo.SIGAPI.Models.Proveedores.Request
{
    public class RequestCxPProveedor
    {
        #region Forms vars
        public long CveProveedor { get; set; }
        /// <summary>
        /// FechaI/FechaF and FechaVI/FechaVF are strings, so nothing here checks their format or
        /// that each start comes before its end.
        /// </summary>
        public string FechaI { get; set; }
        public string FechaF { get; set; }
        public long CveUsuarioProgramo { get; set; }
        public long CveUsuarioRegistro { get; set; }
        public long CveUsuarioResponsable { get; set; }
        public long CveClasificacionProveedor { get; set; }
        public long CveMoneda { get; set; }
        public long CveEstatus { get; set; }
        public long CveAplicaNC { get; set; }
        public long CveProveedorSucursal { get; set; }
        public string FechaVI { get; set; }
        public string FechaVF { get; set; }
        public string CodigoProgramacion { get; set; }
        #endregion
    }
}
