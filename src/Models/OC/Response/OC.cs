/*
 * Holds one order header as read back, combining its keys with display texts such as Proyecto,
 * Estatus and RazonSocial, plus decimal amounts and three DateTime values. All members are
 * auto-properties with no logic, so numbers default to 0 and bools to false; with nullable checks
 * off, strings default to null.
 */
using System;

#nullable disable

namespace DalleTo.SIGAPI.Models.OC.Response
{
    /// <summary>
    /// Code inside namespace DalleTo.SIGAPI.Models resolves the simple name OC to the namespace
    /// DalleTo.SIGAPI.Models.OC before any using directive, so there the type needs a qualified
    /// name such as OC.Response.OC.
    /// </summary>
    public class OC
    {
        public long CveOrdenCompra { get; set; }

        public long CveEstatus { get; set; }

        public string Descripcion { get; set; }

        public string Justificacion { get; set; }

        public long Folio { get; set; }

        public string Tipo { get; set; }

        public bool RequiereCotizacion { get; set; }

        public string LugarEntrega { get; set; }

        public long CveCompra { get; set; }

        public long CveMoneda { get; set; }

        public string Moneda { get; set; }

        public long Prioridad { get; set; }

        public string PrioridadObservacion { get; set; }


        public long CveCliente { get; set; }

        public string NombreCliente { get; set; }

        public long CveVendedor { get; set; }

        public string FolioAdicional { get; set; }

        public string Vendedor { get; set; }

        public long CveIEAnticipo { get; set; }

        public string FolioIEAnticipo { get; set; }

        public decimal ImporteAnticipo { get; set; }

        public long CveProveedorAnticipo { get; set; }

        public long CveProyecto { get; set; }

        public string Proyecto { get; set; }

        public long CveEmpresa { get; set; }

        public string Empresa { get; set; }

        public long CveSubProyecto { get; set; }

        public string SubProyecto { get; set; }

        public string Estatus { get; set; }

        /// <summary>
        /// CveEstatusSiguiente and CveEstatusAnterior are plain longs alongside CveEstatus; the
        /// class keeps no link between the three.
        /// </summary>
        public long CveEstatusSiguiente { get; set; }

        public bool EsCancelable { get; set; }

        public long TipoTermino { get; set; }

        public bool EsCotizacion { get; set; }

        public string NombreUsuario { get; set; }

        public long CveUsuario { get; set; }

        public long CveEstatusAnterior { get; set; }

        public decimal SubTotal { get; set; }

        public decimal Descuento { get; set; }

        public decimal Total { get; set; }

        /// <summary>
        /// The DateTime properties are not nullable, so a missing value reads as DateTime.MinValue.
        /// FechaEstimadaEntrega is a DateTime here but is sent as a formatted string in
        /// RequestOrdenesCompraAdd.
        /// </summary>
        public DateTime Fecha { get; set; }

        public DateTime FechaIng { get; set; }

        public DateTime FechaEstimadaEntrega { get; set; }

        public string Cancelacion { get; set; }

        public long IDPoliza { get; set; }

        public long CveProveedorSucursal { get; set; }

        public string RazonSocial { get; set; }

        public long CveProveedor { get; set; }

        public string Direccion { get; set; }

        public string Telefono { get; set; }

        public string RFC { get; set; }

        public decimal PorcentajeIVA { get; set; }

        public decimal IVA { get; set; }

        public decimal RetIVA { get; set; }

        public decimal RetISR { get; set; }

        public decimal IEPS { get; set; }

        public long CveUsoCFDI { get; set; }

        public string UsoCFDI { get; set; }

        public long CvePresupuestoEgreso { get; set; }

        public long Poliza { get; set; }

        public long CveUsuarioAsignado { get; set; }

        public string UsuarioAsignado { get; set; }


        /// <summary>
        /// Guia is a string here, as in RequestGetOrdenesCompraRep, but a long in RequestGetOC.
        /// </summary>
        public string Guia { get; set; }

        public long CveCotizacion { get; set; }

        public string Cotizacion { get; set; }

        public long CveUsuarioAutorizo { get; set; }

        public string UsuarioAutorizo { get; set; }

        public long CveUsuarioSolicito { get; set; }

        public string UsuarioSolicito { get; set; }

        public string FolioCompra { get; set; }

        public string BancoNombre { get; set; }

        public string BancoCuenta { get; set; }

        public decimal Pendiente { get; set; }

        public string DireccionSucursal { get; set; }

        public string TelefonoSucursal { get; set; }

        /// <summary>
        /// EntregaDirecta is a long here and in the requests, but a bool in
        /// ResponseGetOrdenesCompraRep.
        /// </summary>
        public long EntregaDirecta { get; set; }

        public long CveDireccionEnvio { get; set; }

        public long CveVenta { get; set; }

        public long CveMovimientoAlmacenVenta { get; set; }

        /// <summary>
        /// TieneVenta and TieneCompraInv are longs rather than bools, so any whole number can
        /// appear in them.
        /// </summary>
        public long TieneVenta { get; set; }

        public long TieneCompraInv { get; set; }

        public string ContactoNombre { get; set; }

        public string HoraElaboracion { get; set; }

        public string Promocion { get; set; }

        public long CveProveedorContacto { get; set; }

        public long CveConfianzaProveedor { get; set; }
    }
}
