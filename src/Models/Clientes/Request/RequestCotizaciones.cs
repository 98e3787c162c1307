/*
 * Carries a client key, a branch key and a SelectTop row limit for a cotizaciones request.
 */
namespace DalleTo.SIGAPI.Models.Clientes.Request
{
    public class RequestCotizaciones
    {
        public long CveCliente { get; set; }
        public long SelectTop { get; set; }
        public long CveClienteSucursal { get; set; }
    }
}
