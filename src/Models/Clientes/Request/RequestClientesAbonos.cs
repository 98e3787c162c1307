/*
 * Carries the values of an abonos request: a client and branch key, a date range as two unparsed
 * strings, a series, a currency, a user and a row limit in SelectTop.
 */
namespace DalleTo.SIGAPI.Models.Clientes.Request
{
    public class RequestClientesAbonos
    {
        public long CveCliente { get; set; }

        public string FechaI { get; set; }

        public string FechaF { get; set; }

        public long CveUsuarioProgramo { get; set; }

        public string Serie { get; set; }

        public long CveMoneda { get; set; }

        public long SelectTop { get; set; }
        public long CveClienteSucursal { get; set; }
    }
}
