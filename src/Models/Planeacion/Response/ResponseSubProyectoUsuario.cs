/*
 * Describes one subproject linked to a user: its parent project, status, address, invoice format
 * and type, sales and branch fields, creating user, price list, contact data, series and tax rate.
 * It is a plain property bag, and every value is whatever the filling code sets.
 */
using System;

namespace DalleTo.SIGAPI.Models.Planeacion.Response
{
    public class ResponseSubProyectoUsuario
    {
        public long CveProyecto { get; set; }
        public string Proyecto { get; set; }
        public long CveSubProyecto { get; set; }
        public string SubProyecto { get; set; }
        public string Estatus { get; set; }
        public long IdSegNeg { get; set; }
        public DateTime FechaIng { get; set; }
        public long CveEstatus { get; set; }
        public long CveEstatusProyecto { get; set; }
        public string Calle { get; set; }
        public string Colonia { get; set; }
        public string Localidad { get; set; }
        public string Municipio { get; set; }
        public string Estado { get; set; }
        public string Pais { get; set; }
        public string CP { get; set; }
        public string FormatoFactura { get; set; }
        public string TipoFormato { get; set; }
        public long TipoVenta { get; set; }
        public long TipoSucursal { get; set; }
        /// <summary>
        /// EsSucursal is a long rather than a bool, so any number may appear in it.
        /// </summary>
        public long EsSucursal { get; set; }
        public long CveUsuarioCreo { get; set; }
        public string UsuarioCreo { get; set; }
        public long CveEmpresa { get; set; }
        public long CveUsuario { get; set; }
        public long CvePrecioLista { get; set; }
        public string Correo { get; set; }
        public string Telefono { get; set; }
        public string Serie { get; set; }
        /// <summary>
        /// IVA is a decimal, and nothing here fixes whether it holds a fraction or a percentage.
        /// </summary>
        public decimal IVA { get; set; }
    }
}
