/*
 * Holds one row of identity, contact, credit and tax values as settable properties with no logic.
 */
namespace DalleTo.SIGAPI.Models.Proveedores.Response
{
    public class ResponseProveedores
    {
        public long CveProveedor { get; set; }
        public string Codigo { get; set; }
        public string RazonSocial { get; set; }
        public string NombreComercial { get; set; }
        public string NombreCorto { get; set; }
        public string RFC { get; set; }
        public string Direccion { get; set; }
        public string Telefono { get; set; }
        public string ContactoNombre { get; set; }
        public string ContactoMail { get; set; }
        public string ContactoCelular { get; set; }
        public decimal LimiteCredito { get; set; }
        public long PlazoPago { get; set; }
        public string Observaciones { get; set; }
        public decimal IVA { get; set; }
        public decimal RetIVA { get; set; }
        public decimal RetISR { get; set; }
        /// <summary>
        /// CP is a long, so leading zeros are lost; for example, 01000 is stored as 1000.
        /// </summary>
        public long CP { get; set; }
        public string ContactoMailCobranza { get; set; }
        public long CveMonedaPreferente { get; set; }
        public string NombreCortoProveedor { get; set; }
        /// <summary>
        /// Estatus is text here, while RequestProveedores filters with a long Estatus, and this
        /// class provides no mapping between the two.
        /// </summary>
        public string Estatus { get; set; }
        public long CveProveedorClasificacion { get; set; }

        public string ProveedorClasificacion { get; set; }
        public long CveEmpresa { get; set; }
        public string NotificarA { get; set; }
        /// <summary>
        /// CodigoRazonSocial is a stored value, not built from Codigo and RazonSocial, so it can
        /// differ from them.
        /// </summary>
        public string CodigoRazonSocial { get; set; }
    }
}
