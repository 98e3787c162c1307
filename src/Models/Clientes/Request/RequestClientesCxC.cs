/*
 * Carries the values of a client CxC request in plain properties. FechaI and FechaF are strings
 * and are not parsed here. FechaCorte and the two FechaVencimiento bounds are non-nullable
 * DateTime values that read DateTime.MinValue when unset.
 */
using System;

namespace DalleTo.SIGAPI.Models.Clientes.Request
{
    public class RequestClientesCxC
    {
        public long CveCliente { get; set; }

        public long CveEmpresa { get; set; }

        public string FechaI { get; set; }

        public string FechaF { get; set; }

        public string TipoDocto { get; set; }

        public long CveSubProyecto { get; set; }

        public long CveClienteSucursal { get; set; }

        public long CveMoneda { get; set; }

        public DateTime FechaCorte { get; set; }

        public long CveIESustitucion { get; set; }
        public DateTime FechaVencimientoI { get; set; }
        public DateTime FechaVencimientoF { get; set; }
    }
}
