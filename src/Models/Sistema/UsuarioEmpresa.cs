/*
 * Describes one user's link to one company: company, client and supplier keys and names, login
 * name and password text, contact data, role, status, dates, and keys for supervision, personnel,
 * vendedor, subproject, warehouse and survey settings. Both DateTime members are not nullable, so
 * an unset date holds DateTime.MinValue. UsaInventarios is a bool here, while Empresa keeps its
 * UsaInventarios as a string.
 */
using System;

namespace DalleTo.SIGAPI.Models.Sistema
{
    public class UsuarioEmpresa
    {
        public long Tipo_CentroCosto { get; set; }
        public long CveEmpresa { get; set; }
        public string Empresa { get; set; }
        public long CveUsuario { get; set; }
        public string Usuario { get; set; }
        public string Contraseña { get; set; }
        public long CveCliente { get; set; }
        public string Cliente { get; set; }
        public long CveProveedor { get; set; }
        public string Proveedor { get; set; }
        public DateTime FechaUltimoAcceso { get; set; }
        public string Nombre { get; set; }
        public long CveRol { get; set; }
        public string Rol { get; set; }
        public string Telefono { get; set; }
        public string Correo { get; set; }
        public bool Estatus { get; set; }
        public DateTime FechaIng { get; set; }
        public bool EsSupervisorRH { get; set; }
        public long CveSupervisa { get; set; }
        public long CveAutoriza { get; set; }
        public long CvePersonal { get; set; }
        public long CveVendedor { get; set; }
        public long CvePlataforma { get; set; }
        /// <summary>
        /// ComprasProgramadas and ProveedoresResponsables are longs, not bools, so the type does
        /// not limit them to two states.
        /// </summary>
        public long ComprasProgramadas { get; set; }
        public long ProveedoresResponsables { get; set; }
        public long CveSubProyecto { get; set; }
        public long CveUsuarioIng { get; set; }
        public long CveEncuestaCRM { get; set; }
        public bool UsaInventarios { get; set; }
        public long CveAlmacen { get; set; }
        public string EmpresaEncabezado { get; set; }
    }
}
