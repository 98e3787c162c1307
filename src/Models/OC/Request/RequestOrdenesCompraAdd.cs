/*
 * Builds the header of a new order together with its lines in ListOCDetalle. The parameterless
 * constructor leaves each property at its initializer or type default. The second constructor
 * fills the header from an OrdendeCorteGetResponse and an MEntrada, fixes most optional keys to -1
 * and most texts to empty strings, and adds one RequestOrdenesCompraDetalleAdd built from the
 * entry's quantity and price. That line takes CveSubProyecto, PorcentajeIVA and CveUsuario from
 * values set earlier in the same constructor, so those assignments must come first.
 */
using System;
using System.Collections.Generic;
using DalleTo.SIGAPI.Models.FendaVex;

#nullable disable

namespace DalleTo.SIGAPI.Models.OC.Request
{
    public class RequestOrdenesCompraAdd
    {
        /// <summary>
        /// Stays -1 unless the second constructor copies cveColectiva from the order it receives.
        /// </summary>
        public int CveColectiva { get; set; } = -1;

        /// <summary>
        /// Leaves ListOCDetalle null, strings null and numbers 0 (except CveColectiva, which stays
        /// -1), so a caller must create the list before adding lines.
        /// </summary>
        public RequestOrdenesCompraAdd()
        {
            
        }

        /// <summary>
        /// The int arguments widen to the long properties without loss. Neither object argument is
        /// null-checked, so a null one fails at its first member access.
        /// </summary>
        public RequestOrdenesCompraAdd(OrdendeCorteGetResponse objOrdendeCorte, int CveSubProyecto, MEntrada entrada
             , int CveProveedorSucursal, decimal PorcentajeIVA, int CveUsuario, int CveEmpresa)
        {
            Tipo = "OC";

            // The parameters share the property names, so this. is needed to reach the property;
            // without it the parameter would be assigned to itself.
            this.CveSubProyecto = CveSubProyecto;
            Descripcion = "Orden de corte : " + objOrdendeCorte.noOrden;
            Justificacion = "Orden de corte : " + objOrdendeCorte.noOrden;
            Prioridad = 1;
            Fecha = entrada.fecha;
            CveMoneda = 1;
            // Only when CveEmpresa is 172 is CveEstatus set, to 262; for any other value it keeps
            // the long default 0.
            if (CveEmpresa == 172)
                 CveEstatus = 262;
            // Derived from Fecha, so it must follow the line that assigns Fecha. The / in the
            // pattern is replaced by the current culture's date separator, so the result is a
            // two-digit day, a two-digit month and a four-digit year joined by that separator.
            FechaEstimadaEntrega = Fecha.ToString("dd/MM/yyyy");
            LugarEntrega = "";
            this.CveUsuario = CveUsuario;
            this.CveEmpresa = CveEmpresa;
            CveProveedor = objOrdendeCorte.cveProveedor;
            this.CveProveedorSucursal = CveProveedorSucursal;
            this.PorcentajeIVA = PorcentajeIVA;
            // The header IVA stays 0; the computed tax goes only to the detail line below.
            IVA = 0;
            IEPS = 0;
            RetIVA = 0;
            RetISR = 0;
            IEPS = 0;
            RequiereCotizacion = false;
            CvePresupuestoEgreso = -1;
            CveUsuarioAsignado = -1;
            IDCuentaPolizaAC = -1;
            CveCliente = -1;
            CveVendedor = -1;
            CveCotizacion = -1;
            PrioridadObservacion = "";
            FolioAdicional = "";
            EntregaDirecta = -1;
            CveDireccionEnvio = -1;
            Guia = "";
            CveIEAnticipo = -1;
            ImporteAnticipo = 0;
            UsoCFDI = 1;
            Promocion = "";
            CveProveedorContacto = -1;
            GenerarOC = false;
            CveColectiva = objOrdendeCorte.cveColectiva;

            // A new list replaces any earlier one, and this constructor adds exactly one line to
            // it.
            ListOCDetalle = new List<RequestOrdenesCompraDetalleAdd>();

            // Example: a cantidad of 10 and a precio of 25.50 give an Importe of 255.00.
            decimal Importe = (entrada.cantidad * entrada.precio );
            // With that Importe and a PorcentajeIVA of 0.16, the product is 40.80; it is passed to
            // RoundSQL with 2, and the result becomes the line's IVA.
            decimal ImporteIVA = DalleTo.SIGAPI.Helpers.ExtensionMethods.RoundSQL(Importe * this.PorcentajeIVA, 2);
            // The line's Importe takes the unit price, while Total takes the quantity times price
            // computed above, without tax. The right-hand CveUsuario in this initializer is the
            // int parameter.
            ListOCDetalle.Add(new RequestOrdenesCompraDetalleAdd()
            {
                Cantidad = entrada.cantidad,
                CvePS = entrada.cvePS,
                CveUnidadMedida = entrada.cveUM,
                Importe = entrada.precio,
                IVA = ImporteIVA,
                Total = Importe,
                CveSubProyecto = this.CveSubProyecto,
                IVAPorcentaje = this.PorcentajeIVA,
                Descuento = 0,
                Observacion = "",
                CveUsuario = CveUsuario
            });
            
        }

        public string Tipo { get; set; }

        public long CveSubProyecto { get; set; }

        public string Descripcion { get; set; }

        public string Justificacion { get; set; }

        public long Prioridad { get; set; }

        public DateTime Fecha { get; set; }

        public long CveMoneda { get; set; }

        public long CveEstatus  { get; set; }

        public string FechaEstimadaEntrega { get; set; }

        public string LugarEntrega { get; set; }

        public long CveUsuario { get; set; }

        public long CveEmpresa { get; set; }

        public long CveProveedor { get; set; }

        public long CveProveedorSucursal { get; set; }

        public decimal PorcentajeIVA { get; set; }

        public decimal IVA { get; set; }

        public decimal RetIVA { get; set; }

        public decimal RetISR { get; set; }

        public decimal IEPS { get; set; }

        public bool RequiereCotizacion { get; set; }

        public long CvePresupuestoEgreso { get; set; }

        public long CveUsuarioAsignado { get; set; }

        public long IDCuentaPolizaAC { get; set; }

        public long CveCliente { get; set; }

        public long CveVendedor { get; set; }

        public long CveCotizacion { get; set; }

        public string PrioridadObservacion { get; set; }

        public string FolioAdicional { get; set; }

        public long EntregaDirecta { get; set; }

        public long CveDireccionEnvio { get; set; }

        public string Guia { get; set; }

        public long CveIEAnticipo { get; set; }

        public decimal ImporteAnticipo { get; set; }

        public long UsoCFDI { get; set; }

        public string Promocion { get; set; }

        public long CveProveedorContacto { get; set; }

        public bool GenerarOC { get; set; }

        /// <summary>
        /// Null after the parameterless constructor; the second constructor creates it.
        /// </summary>
        public List<RequestOrdenesCompraDetalleAdd> ListOCDetalle { get; set; }

    }
}
