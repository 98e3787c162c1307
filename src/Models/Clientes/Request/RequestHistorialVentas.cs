/*
 * Has the same three keys as RequestCotizaciones plus a TipoDocto string. Unset keys stay 0.
 */
namespace DalleTo.SIGAPI.Models.Clientes.Request
{
    public class RequestHistorialVentas
    {
        public long CveCliente { get; set; }

        public long SelectTop { get; set; }
        public long CveClienteSucursal { get; set; }
        public string TipoDocto { get; set; }
    }
}
