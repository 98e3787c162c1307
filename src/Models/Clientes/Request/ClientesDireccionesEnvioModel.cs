/*
 * Describes one shipping address of a client as a request model made of plain auto-properties.
 */
using System;

namespace DalleTo.SIGAPI.Models.Clientes.Request
{
    public class ClientesDireccionesEnvioModel
    {
        public int cveDireccionEnvio { get; set; }
        public int cveCliente { get; set; }
        public int cveClienteSucursal { get; set; }
        public string envioDireccion { get; set; }
        public string envioColonia  { get; set; }
        public string envioCiudad  { get; set; }
        public string envioEstado { get; set; }
        /// <summary>
        /// envioCP is an int, so a postal code written 01234 is held as 1234.
        /// </summary>
        public int envioCP { get; set; }
        public int cveUsuario { get; set; }
        /// <summary>
        /// estatus is an int here, while ResponseClientesDireccionesEnvioGet returns it as a bool.
        /// </summary>
        public int estatus { get; set; }
        /// <summary>
        /// fechaIng is a non-nullable DateTime, so it reads DateTime.MinValue when not set.
        /// </summary>
        public DateTime fechaIng { get; set; }

        public string envioNoExt { get; set; }
        public string envioNoInt { get; set; }
        public string envioContacto { get; set; }
        public string envioDepartamento { get; set; }
        public string envioPedidoContrato { get; set; }
        public string envioTel { get; set; }
        public int cvePais { get; set; }
        public int cveEstado { get; set; }
        public int cveMunicipio { get; set; }
        public int cveLocalidad { get; set; }
        public int cveColonia { get; set; }
        public int cveSubProyecto { get; set; }
        public int cveEmpresa { get; set; }
    }
}
