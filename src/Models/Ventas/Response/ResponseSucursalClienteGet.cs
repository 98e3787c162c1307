/*
 * One client branch record: its keys, name and status, address parts, contact data, billing and
 * credit settings, and assigned warehouses. Clave and Nombre sit beside SucursalCliente as
 * separate strings. It is the element type of ListSucursalCliente in
 * ResponseSincronizaCatalogosPedidos.
 */
namespace DalleTo.SIGAPI.Models.Ventas.Response
{
    public class ResponseSucursalClienteGet
    {
        public int CveClienteSucursal { get; set; }
        public int CveCliente { get; set; }
        public string SucursalCliente { get; set; }
        public string Estatus { get; set; }
        public System.DateTime FechaIng { get; set; }
        public int CveUsuario { get; set; }
        public string Usuario { get; set; }
        public string Ciudad { get; set; }
        public string Colonia { get; set; }
        public string Direccion { get; set; }
        public string Estado { get; set; }
        public string Localidad { get; set; }
        public string Pais { get; set; }
        public string NoExt { get; set; }
        public string NoInt { get; set; }
        public string Telefono { get; set; }
        public string Correo { get; set; }
        public string CorreoCotizacion { get; set; }
        public string Contacto { get; set; }
        public int CveVendedor { get; set; }
        public string NumCtaPago { get; set; }
        /// <summary>
        /// CveMetodoPago and CveMetodoPago33 are separate int keys, so a record holds two
        /// payment-method keys side by side.
        /// </summary>
        public int CveMetodoPago { get; set; }
        /// <summary>
        /// LimiteCredito is the only decimal, and every key in this record is an int.
        /// </summary>
        public decimal LimiteCredito { get; set; }
        public int CveResponsableCobranza { get; set; }
        public int CveUsoCFDI { get; set; }
        public int CveFormaPago33 { get; set; }
        public int CveMetodoPago33 { get; set; }
        public string LT { get; set; }
        public string LG { get; set; }
        public string RFC { get; set; }
        /// <summary>
        /// The asignado, consignación and alterno warehouse keys are stored independently, and
        /// nothing here links one to another.
        /// </summary>
        public int CveAlmacenAsignado { get; set; }
        public int CveAlmacenConsignacion { get; set; }
        public int CveAlmacenAlterno { get; set; }
        public string Clave { get; set; }
        public string Nombre { get; set; }
    }
}
