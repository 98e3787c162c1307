/*
 * Names which shipping addresses to read by three int keys. Any key left unset is 0.
 */
namespace DalleTo.SIGAPI.Models.Clientes.Request
{
    public class RequestClientesDireccionesEnvioGet
    {
        public int cveDireccionEnvio { get; set; }
        public int cveCliente { get; set; }
        public int cveClienteSucursal { get; set; }
    }
}
