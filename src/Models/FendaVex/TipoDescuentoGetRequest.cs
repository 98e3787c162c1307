/*
 * Request and response for discount types. The response keeps estatus as a bool and fechaIng as a
 * DateTime, while the sibling catalog responses here use an int and a string.
 */
using System;

namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class TipoDescuentoGetRequest
    {
        public int cveTipoDescuento { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }

    public class TipoDescuentoResponse
    {
        public int cveTipoDescuento { get; set; }
        public string tipoDescuento { get; set; }
        public bool estatus { get; set; }
        public DateTime fechaIng { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
