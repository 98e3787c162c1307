/*
 * Holds one row of an order listing, combining keys with display texts such as Proveedor, Estatus
 * and MonAbreviatura, a decimal Total and three DateTime values. It has auto-properties only, so
 * numbers default to 0, bools to false and strings to null.
 */
using System;

#nullable disable

namespace DalleTo.SIGAPI.Models.OC.Response
{
    public class ResponseGetOrdenesCompraRep
    {
        public string Tipo { get; set; }

        /// <summary>
        /// EntregaDirecta is a bool here, while the requests and OC use a long.
        /// EntregaDirectaFormat holds a separate string and is not derived from it here.
        /// </summary>
        public bool EntregaDirecta { get; set; }

        public string EntregaDirectaFormat { get; set; }

        /// <summary>
        /// These DateTime values cannot be null, so an unset one reads as DateTime.MinValue.
        /// </summary>
        public DateTime FechaEstimadaEntrega { get; set; }

        public long Folio { get; set; }

        public long CveOrdenCompra { get; set; }

        public long CveSubProyecto { get; set; }

        public long CveEstatus { get; set; }

        public long CveEstatusSiguiente { get; set; }

        public string Descripcion { get; set; }

        public string Justificacion { get; set; }

        public long CveCliente { get; set; }

        public string Cliente { get; set; }

        public bool RequiereCotizacion { get; set; }

        public DateTime FechaIng { get; set; }

        public DateTime Fecha { get; set; }

        public long CveUsuario { get; set; }

        public long CveCompra { get; set; }

        public string LugarEntrega { get; set; }

        public long CveEmpresa { get; set; }

        public string Empresa { get; set; }

        public string NombreCorto { get; set; }

        public string Estatus { get; set; }

        public long TipoTermino { get; set; }



        public string Usuario { get; set; }

        public string NombreSolicita { get; set; }

        public string Proveedor { get; set; }

        public string DetallePS { get; set; }

        public string Proyecto { get; set; }

        public string SubProyecto { get; set; }

        public string NombreComercial { get; set; }

        public long CveOrdenCompraDisponible { get; set; }

        public string CodigoAF { get; set; }

        public decimal Total { get; set; }

        public long CveMoneda { get; set; }

        public string MonAbreviatura { get; set; }

        public long CveUsuarioAsignado { get; set; }

        public string UsuarioAsignado { get; set; }

        /// <summary>
        /// TieneCompra is a long, not a bool, so any whole number can appear in it.
        /// </summary>
        public long TieneCompra { get; set; }

        public long CveCompraVinculada { get; set; }

        /// <summary>
        /// A string, while the other folio properties here are long.
        /// </summary>
        public string SerieFolioCompraVinculada { get; set; }

        public string Estado { get; set; }

        public long CveProveedor { get; set; }

        public long CveEvento { get; set; }

        public string UEUsuario { get; set; }

        public long CveREQ { get; set; }

        public long FolioREQ { get; set; }

        public string FolioAdicional { get; set; }

    }
}
