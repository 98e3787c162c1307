/*
 * One vendedor row: user and code text, keys and names for the vendedor, commission scheme,
 * superior and subproject, a supervisor key, contact text, a VendedorTipo value with two title
 * texts and an extra notification mail text. Status comes both as text in Estatus and as a key in
 * CveEstatus, and the two are stored independently. FechaIng is a non-nullable DateTime, so an
 * unset value holds DateTime.MinValue.
 */
using System;

namespace DalleTo.SIGAPI.Models.Vendedores.Response
{
    public class ResponseGetVendedores
    {
        public string Usuario { get; set; }
        public string Codigo { get; set; }
        public long CveVendedor { get; set; }
        public string Vendedor { get; set; }
        public string Correo { get; set; }
        public string Telefono { get; set; }
        public string Celular { get; set; }
        public string Estatus { get; set; }
        public long CveEstatus { get; set; }
        public DateTime FechaIng { get; set; }
        public long CveUsuario { get; set; }
        public long CveEmpresa { get; set; }
        public string UsuarioVinculado { get; set; }
        public long CveEsquemaComision { get; set; }
        public string EsquemaComision { get; set; }
        public long CveSuperior { get; set; }
        public long CveSupervisor { get; set; }
        public long VendedorTipo { get; set; }
        public string TituloTipoVendedor { get; set; }
        public string TituloDocumentos { get; set; }
        public string NombreSuperior { get; set; }
        public long CveSubProyecto { get; set; }
        public string SubProyecto { get; set; }
        public string CorreoAdicionalNotificaciones { get; set; }
    }
}
