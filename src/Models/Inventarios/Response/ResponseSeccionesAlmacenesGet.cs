/*
 * Describes one section within a warehouse, with its status, entry date, user, company, and the
 * owning warehouse key and name.
 */
using System;

namespace DalleTo.SIGAPI.Models.Inventarios.Response
{
    public class ResponseSeccionesAlmacenesGet
    {
        public long CveSeccionAlmacen { get; set; }
        public string SeccionAlmacen { get; set; }
        public string Estatus { get; set; }
        public DateTime FechaIng { get; set; }
        public long CveUsuario { get; set; }
        public string Nombre { get; set; }
        public string Usuario { get; set; }
        public long CveEmpresa { get; set; }
        public string Empresa { get; set; }
        public long CveAlmacen { get; set; }
        public string Almacen { get; set; }
        /// <summary>
        /// Predeterminado is a long, not a bool.
        /// </summary>
        public long Predeterminado { get; set; }
    }
}
