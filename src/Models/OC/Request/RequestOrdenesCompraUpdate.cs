/*
 * Carries the changes for one purchase order, identified by CveOrdenCompra. It includes header
 * fields, tax amounts, delivery and supplier data, and a status change from CveEstatusOld to
 * CveEstatusNew with a Motivo. Two lists of detail lines follow: one for lines to update and one
 * for lines to add.
 */
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.OC.Request
{
    public class RequestOrdenesCompraUpdate
    {
        public long CveSubProyecto { get; set; }
        public string Descripcion { get; set; }
        public string Justificacion { get; set; }
        public long Prioridad { get; set; }
        public bool RequiereCotizacion { get; set; }
        /// <summary>
        /// FechaEstimadaEntrega is a string, so its date format depends on the caller.
        /// </summary>
        public string FechaEstimadaEntrega { get; set; }
        public string LugarEntrega { get; set; }
        public long CveMoneda { get; set; }
        public long CveProveedor { get; set; }
        public long CveUsuarioModifico { get; set; }
        public long CveCliente { get; set; }
        public long CveVendedor { get; set; }

        public string PrioridadObservacion { get; set; }

        public decimal IVA { get; set; }
        public decimal RetIVA { get; set; }
        public decimal RetISR { get; set; }
        public decimal IEPS { get; set; }
        public long IDCuentaPolizaAC { get; set; }
        public string FolioAdicional { get; set; }
        public long EntregaDirecta { get; set; }
        public long CveDireccionEnvio { get; set; }
        public string Guia { get; set; }
        public long UsoCFDI { get; set; }
        public string Promocion { get; set; }

        public long CveOrdenCompra { get; set; }
        public long CveProveedorSucursal { get; set; }
        public long CveProveedorContacto { get; set; }
        /// <summary>
        /// PorcentajeIVA is separate from the IVA amount, and nothing here derives one from the
        /// other.
        /// </summary>
        public decimal PorcentajeIVA { get; set; }
        public long CveEstatusOld { get; set; }
        public long CveEstatusNew { get; set; }
        public string Motivo { get; set; }

        /// <summary>
        /// Neither list is initialized, so either may be null.
        /// </summary>
        public List<RequestOrdenesCompraDetalleUpdate> ListOCDetalleUpdate { get; set; }
        public List<RequestOrdenesCompraDetalleAdd> ListOCDetalleAdd { get; set; }
    }
}
