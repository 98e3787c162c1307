/*
 * Holds one row of a pending-order list as auto-properties; numbers default to 0, bools to false
 * and strings to null.
 */
using System;

#nullable disable

namespace DalleTo.SIGAPI.Models.OC.Response
{
    public class ResponseOrdenesCompraPendientes
    {
        public bool EsDelUsuario { get; set; }

        public long CveOrdenCompra { get; set; }

        public long CveEstatus { get; set; }

        public string Descripcion { get; set; }

        public string Justificacion { get; set; }

        public bool RequiereCotizacion { get; set; }

        /// <summary>
        /// EntregaDirecta is a long here but a bool in ResponseGetOrdenesCompraRep;
        /// EntregaDirectaFormat is set on its own.
        /// </summary>
        public long EntregaDirecta { get; set; }

        public DateTime FechaEstimadaEntrega { get; set; }

        public string EntregaDirectaFormat { get; set; }

        /// <summary>
        /// FechaIng is a DateTime and FechaIng2 a string; nothing here converts one into the other.
        /// </summary>
        public DateTime FechaIng { get; set; }

        public DateTime Fecha { get; set; }

        public long CveEmpresa { get; set; }

        public long CveCliente { get; set; }

        public string Cliente { get; set; }

        public string Empresa { get; set; }

        public string NombreCorto { get; set; }

        public string Estatus { get; set; }

        public long TipoTermino { get; set; }

        public string NombreSolicita { get; set; }

        public long Folio { get; set; }

        public string Tipo { get; set; }

        public string RazonSocialProveedor { get; set; }

        public string NombreComercial { get; set; }

        public string CodigoAF { get; set; }

        public decimal Total { get; set; }

        public string MonAbreviatura { get; set; }

        public long CveUsuarioAsignado { get; set; }

        public string UsuarioAsignado { get; set; }

        public string Proyecto { get; set; }

        public string SubProyecto { get; set; }

        public string Lugar { get; set; }

        public string Proveedor { get; set; }

        public string Solicito { get; set; }

        public long CveEvento { get; set; }

        public string FechaIng2 { get; set; }

        public string UEUsuario { get; set; }

        /// <summary>
        /// Descripcion2 is independent of Descripcion and is not derived from it.
        /// </summary>
        public string Descripcion2 { get; set; }

        public long CveREQ { get; set; }

        public long FolioREQ { get; set; }

    }
}
