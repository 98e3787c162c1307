/*
 * One row of pedido data that joins sale header fields (CveVenta, SerieFolio, Fecha, client,
 * vendor, subproject) with one line item (CveVentaDetalle, product, quantity, unit price, unit)
 * and delivery and contact fields.
 */
using System;

namespace DalleTo.SIGAPI.Models.Ventas.Response
{
    public class MPedidoSTF
    {
        public int CveVenta { get; set; }
        public string SerieFolio { get; set; }
        public DateTime Fecha { get; set; }
        /// <summary>
        /// Cantidad, PU and GastosEnvio are double, unlike the decimal amounts in the other Ventas
        /// models.
        /// </summary>
        public double Cantidad { get; set; }
        public int CveVentaDetalle { get; set; }
        public int CvePS { get; set; }
        public string CodigoPS { get; set; }
        public int CveVendedor { get; set; }
        public string Vendedor { get; set; }
        public int CveSubProyecto { get; set; }
        public int CveCliente { get; set; }
        public string NombreComercial { get; set; }
        public double PU { get; set; }
        public int CveUnidadMedida { get; set; }
        public string DireccionEnvio { get; set; }
        public double GastosEnvio { get; set; }
        public int TipoRenglon { get; set; }
        public string Correo { get; set; }
        public string Celular { get; set; }
    }
}
