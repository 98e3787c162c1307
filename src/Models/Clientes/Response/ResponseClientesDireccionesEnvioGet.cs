/*
 * Returns a client's shipping addresses, one row per address, with the stored envio fields plus
 * several prebuilt display strings.
 */
using System;

namespace DalleTo.SIGAPI.Models.Clientes.Response
{
    public class ResponseClientesDireccionesEnvioGet
    {
        public int cveDireccionEnvio { get; set; }
        public int cveCliente { get; set; }
        public int cveClienteSucursal { get; set; }
        public string envioDireccion { get; set; }
        public string envioColonia { get; set; }
        public string envioCiudad { get; set; }
        public string envioEstado { get; set; }
        /// <summary>
        /// These three sucursal fields are returned as text with no matching key in this class.
        /// </summary>
        public string sucursalCliente { get; set; }
        public string sucursalClienteVenta { get; set; }
        public string sucursalClienteVentaDireccion { get; set; }
        public int envioCP { get; set; }
        public string envioNoExt { get; set; }
        public string envioNoInt { get; set; }
        public string envioContacto { get; set; }
        public string envioDepartamento { get; set; }
        public int cveUsuario { get; set; }
        public DateTime fechaIng { get; set; }
        /// <summary>
        /// estatus is a bool here and estatusTexto is separate text. ClientesDireccionesEnvioModel
        /// sends estatus as an int.
        /// </summary>
        public bool estatus { get; set; }
        public string usuario { get; set; }
        /// <summary>
        /// direccionEnvio, direccionB and direccionEnvioContacto are ready-made strings. Nothing
        /// here assembles them from the envio* fields.
        /// </summary>
        public string direccionEnvio { get; set; }
        public string direccionB { get; set; }
        public string direccionEnvioContacto { get; set; }
        public string estatusTexto { get; set; }
        public string envioTel { get; set; }
        /// <summary>
        /// Unlike ClientesDireccionesEnvioModel, this class has no cveSubProyecto, cveEmpresa or
        /// envioPedidoContrato.
        /// </summary>
        public int cvePais { get; set; }
        public int cveEstado { get; set; }
        public int cveMunicipio { get; set; }
        public int cveLocalidad { get; set; }
        public int cveColonia { get; set; }
    }
}
