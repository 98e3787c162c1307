/*
 * Groups a tipo and estatus with a list of Mailssenddetalle entries, each naming one
 * cveUsuarioCorreo; the list is null until set.
 */
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class Mailssend
    {
        public int tipo { get; set; }
        public int estatus { get; set; }
        public List<Mailssenddetalle> mails { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }

    public class Mailssenddetalle
    {
        public int cveUsuarioCorreo { get; set; }
    }
}
