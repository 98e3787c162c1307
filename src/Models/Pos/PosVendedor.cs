/*
 * Describes one point-of-sale seller: login user, code, name, contact data, status, creation date,
 * linked user, commission scheme, superior and supervisor, type and document titles, subproject
 * and extra notification emails. The class holds values only.
 */
using System;

namespace DalleTo.SIGAPI.Models.Pos
{
    public class PosVendedor
    {
        public string Usuario { get; set; }
        public string Codigo { get; set; }
        public int CveVendedor { get; set; }
        public string Vendedor { get; set; }
        public string Correo { get; set; }
        public string Telefono { get; set; }
        public string Celular { get; set; }
        public string Estatus { get; set; }
        public int CveEstatus { get; set; }
        public DateTime FechaIng { get; set; }
        public int CveUsuario { get; set; }
        public int CveEmpresa { get; set; }
        public string UsuarioVinculado { get; set; }
        public int CveEsquemaComision { get; set; }
        public string EsquemaComision { get; set; }
        /// <summary>
        /// CveSuperior, CveSupervisor and CveSubProyecto are nullable, so an unset value reads as
        /// null. The other int keys read 0 when unset.
        /// </summary>
        public int? CveSuperior { get; set; }
        public int? CveSupervisor { get; set; }
        public string VendedorTipo { get; set; }
        public string TituloTipoVendedor { get; set; }
        public string TituloDocumentos { get; set; }
        public string NombreSuperior { get; set; }
        public int? CveSubProyecto { get; set; }
        public string SubProyecto { get; set; }
        public string CorreoAdicionalNotificaciones { get; set; }
        public string CorreoSupervisor { get; set; }
    }
}
