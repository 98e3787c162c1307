/*
 * Holds every value a caller sends to add one client, as flat auto-properties with no constructor,
 * validation or logic. A field the caller leaves unset keeps its type default: null for strings, 0
 * for numbers and false for bools. The fields fall into groups: name and address, contacts,
 * retentions, accounting accounts as id-plus-text pairs, per-customer groups prefixed fEMSA_,
 * detallista_, sevenEleven_ and ford_, portal and cobranza text, and the comExt fields.
 */
namespace DalleTo.SIGAPI.Models.Clientes.Request
{
    public class ClientesAddRequest
    {
        public string nombre { get; set; }
        public string nombreComercial { get; set; }
        public string direccion { get; set; }
        public string noExt { get; set; }
        public string noInt { get; set; }
        public string colonia { get; set; }
        public string localidad { get; set; }
        public string ciudad { get; set; }
        public string estado { get; set; }
        public string pais { get; set; }
        /// <summary>
        /// cP is a string, so a value such as "01234" keeps its leading zero. Compare the int
        /// envioCP in ClientesDireccionesEnvioModel.
        /// </summary>
        public string rFC { get; set; }
        public string cP { get; set; }
        public string telefono { get; set; }
        public string telefonoExtension { get; set; }
        public string telefonoOtro { get; set; }
        public string contacto { get; set; }
        public string mail { get; set; }
        public string mailCotizacion { get; set; }
        public string pagina { get; set; }
        public string giro { get; set; }
        public bool enviarFactura { get; set; }
        /// <summary>
        /// These are sent as double. ResponseClientes carries RetIVA and RetISR as float, which
        /// holds fewer significant digits.
        /// </summary>
        public double retIVA { get; set; }
        public double retISR { get; set; }
        public bool retIVAFletes { get; set; }
        public string nombreCorto { get; set; }
        /// <summary>
        /// cveVendedor and the other cve* keys here are 32-bit int, while RequestClientes and the
        /// response classes use long for the same names. A key above int.MaxValue (2147483647)
        /// cannot be sent through this class.
        /// </summary>
        public int cveVendedor { get; set; }
        public int plazoCobranza { get; set; }
        public int plazoCobranzaRemision { get; set; }
        public string recepcionPagos { get; set; }
        public string tipoPago { get; set; }

        /// <summary>
        /// Each idCtaCont* int has a matching ctaCont* string below. The class does not check that
        /// the id and the text of a pair agree.
        /// </summary>
        public int idCtaContClientes { get; set; }
        public int idCtaContAnticipos { get; set; }
        public int idCtaContRetIVA { get; set; }
        public int idCtaContRetISR { get; set; }
        public int idCtaContFondoGarantia { get; set; }
        public string ctaContClientes { get; set; }
        public string ctaContAnticipos { get; set; }
        public string ctaContRetIVA { get; set; }
        public string ctaContRetISR { get; set; }
        public string ctaContFondoGarantia { get; set; }

        /// <summary>
        /// The Comp accounts follow the same id-plus-text pattern, each pair declared side by side.
        /// </summary>
        public int idCtaContCompClientes { get; set; }
        public string ctaContCompClientes { get; set; }
        public int idCtaContCompAnticipos { get; set; }
        public string ctaContCompAnticipos { get; set; }

        public string formaFacturacion { get; set; }
        public string codigo { get; set; }
        /// <summary>
        /// limiteCredito is a double here but a decimal in ResponseClientes.
        /// </summary>
        public double limiteCredito { get; set; }

        /// <summary>
        /// aplicaFEMSA sits with its three fEMSA_ strings. Nothing in this class clears those
        /// strings when the flag is false, and the same holds for aplicaDetallista and aplicaFord.
        /// </summary>
        public bool aplicaFEMSA { get; set; }
        public string fEMSA_NumSociedad { get; set; }
        public string fEMSA_NumProveedor { get; set; }
        public string fEMSA_Mail { get; set; }

        public bool aplicaDetallista { get; set; }
        public string detallista_GLNComprador { get; set; }
        public string detallista_Departamento { get; set; }
        public string detallista_GLNVendedor { get; set; }
        public string detallista_NumProveedor { get; set; }

        /// <summary>
        /// sevenEleven_NumProveedor has no aplica bool beside it, unlike the FEMSA, detallista and
        /// Ford groups.
        /// </summary>
        public string sevenEleven_NumProveedor { get; set; }
        public bool aplicaFord { get; set; }
        public string ford_GSDB { get; set; }

        /// <summary>
        /// The caller fills cveUsuario and cveEmpresa itself. If they are omitted, both stay 0.
        /// </summary>
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }

        public string notificar { get; set; }
        public int cvePrecioLista { get; set; }
        /// <summary>
        /// permiteCredito is a bool here. RequestClientes uses a long PermiteCredito whose
        /// constructor default is -1.
        /// </summary>
        public bool permiteCredito { get; set; }
        public int cveClienteClasificacion { get; set; }
        public int cveUsuarioResponsable { get; set; }
        public int cveCondicionEntrega { get; set; }
        public bool imprimeNombreSucursal { get; set; }
        public int cveZonaHoraria { get; set; }
        public int cveSubProyecto { get; set; }
        public string cobranzaContacto { get; set; }
        public string cobranzaTelefono { get; set; }
        public string cobranzaExt { get; set; }
        public string cobranzaCorreo { get; set; }
        public string horario { get; set; }
        public string portalFacturacion { get; set; }
        public string documentacion { get; set; }
        public string diasEspecifico { get; set; }
        public string usuarioPortal { get; set; }
        public string contraseñaPortal { get; set; }
        public string diasRevision { get; set; }
        public string observacionRevision { get; set; }

        public string referenciaFiscal { get; set; }
        public string celular { get; set; }
        public string extOtros { get; set; }
        public int cveUsoCFDI { get; set; }
        public int cveFormaPago33 { get; set; }
        public int cveMetodoPago33 { get; set; }
        public int cveClienteCorporativo { get; set; }
        /// <summary>
        /// desglosaIEPS is an int, not a bool, so any int value passes through unchanged.
        /// </summary>
        public int desglosaIEPS { get; set; }

        /// <summary>
        /// The comExt group mixes numeric keys and text. comExtEstado, comExtMunicipio and
        /// comExtColonia sit beside the int keys cveEstado, cveMunicipio and cveColonia, and
        /// comExtCalle, comExtNumExt and comExtCP are declared at the end of the class.
        /// </summary>
        public bool aplicaComercioExterior { get; set; }
        public int cveTipoOperacion { get; set; }
        public int cvePedimento { get; set; }
        public int cveIncoterm { get; set; }
        public int cvePais { get; set; }
        public int cveEstado { get; set; }
        public int cveMunicipio { get; set; }
        public int cveColonia { get; set; }
        public int cveMotivoTraslado { get; set; }
        public string numRegIdTrib { get; set; }
        public string comExtEstado { get; set; }
        public string comExtMunicipio { get; set; }
        public string comExtColonia { get; set; }

        public bool requiereOC { get; set; }

        public string lT { get; set; }
        public string lG { get; set; }
        public bool esDistribuidor { get; set; }
        public int tipoCliente { get; set; }
        public bool bonificacionUsado { get; set; }
        public bool cargoUsado { get; set; }
        public int cveTipoRetencion { get; set; }
        public string correoEntregaCompras { get; set; }
        public string correoEntregaAlmacen { get; set; }
        public int cveSATEstado { get; set; }
        public int cveAdminTrayecto { get; set; }

        public int cveRegimenFiscal { get; set; }
        public string regimenSociedad { get; set; }
        public int tipoPersona { get; set; }
        public string representanteLegal { get; set; }
        /// <summary>
        /// fechaLimiteCredito is a string, so its format is not checked here.
        /// </summary>
        public string fechaLimiteCredito { get; set; }

        public string comExtCalle { get; set; }
        public string comExtNumExt { get; set; }
        public string comExtCP { get; set; }
    }
}
