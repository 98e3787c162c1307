/*
 * Returns a client's stored data as plain properties. Some keys come with joined display text,
 * such as Vendedor beside CveVendedor and RegimenFiscal beside CodigoRegimenFiscal.
 */
namespace DalleTo.SIGAPI.Models.Clientes.Response
{
    public class ResponseClientes
    {
        public long CveCliente { get; set; }
        public string Nombre { get; set; }
        public string NombreComercial { get; set; }
        public string Codigo { get; set; }
        /// <summary>
        /// CodigoNombre is its own property. This class does not build it from Codigo and Nombre.
        /// </summary>
        public string CodigoNombre { get; set; }
        public string Direccion { get; set; }
        public string NoExt { get; set; }
        public string NoInt { get; set; }
        public string Colonia { get; set; }
        public string Ciudad { get; set; }
        public string Estado { get; set; }
        public string Pais { get; set; }
        public string RFC { get; set; }
        public string CP { get; set; }
        public string Telefono { get; set; }
        public string Contacto { get; set; }
        public string Mail { get; set; }
        public string MailCotizacion { get; set; }
        public string NotificarA { get; set; }
        /// <summary>
        /// EnviarFactura and Estatus are strings here, although ClientesAddRequest sends
        /// enviarFactura as a bool.
        /// </summary>
        public string EnviarFactura { get; set; }
        /// <summary>
        /// RetIVA and RetISR are float, which keeps about seven significant digits, fewer than the
        /// double used in ClientesAddRequest.
        /// </summary>
        public float RetIVA { get; set; }
        public float RetISR { get; set; }
        public string Estatus { get; set; }
        public string NombreCorto { get; set; }
        public long CveVendedor { get; set; }
        public string Vendedor { get; set; }
        public long PlazoCobranza { get; set; }
        public long PlazoCobranzaRemision { get; set; }
        /// <summary>
        /// LimiteCredito is a decimal, unlike the double limiteCredito in ClientesAddRequest.
        /// </summary>
        public decimal LimiteCredito { get; set; }
        public string CodigoRegimenFiscal { get; set; }
        public string RegimenFiscal { get; set; }
        /// <summary>
        /// These four keys are int, while the other keys in this class are long.
        /// </summary>
        public int CveFormaPago { get; set; }
        public int CveMetodoPago { get; set; }
        public int CveUsoCFDI { get; set; }
        public int CvePrecioLista { get; set; }
    }
}
