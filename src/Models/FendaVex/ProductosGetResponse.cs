/*
 * Holds one product row; unlike most responses in this namespace, fechaIng is a DateTime and
 * estatus is a bool rather than a string and an int.
 */
using System;

namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class ProductosGetResponse
    {
        public int cvePS { get; set; }
        public string pS { get; set; }
        public DateTime fechaIng { get; set; }
        public bool estatus { get; set; }
        public int cveUsuario { get; set; }
        public string usuario { get; set; }
        public int cveEmpresa { get; set; }
        public string empresa { get; set; }
    }
}
