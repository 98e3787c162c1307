/*
 * Represents one customer record as a flat set of mutable auto-properties, with no constructor,
 * methods or checks. Related values sit side by side but are never derived from each other: keys
 * and their texts, split and combined names, string and boolean status, and the ClaveSAT codes and
 * their descriptions. A producer must therefore fill each one. Unset members keep language
 * defaults: 0 for numbers, false for flags, null for strings and nullable keys, and
 * DateTime.MinValue for Fecha.
 */
using System;

namespace DalleTo.SIGAPI.Models.Pos
{
    public class PosCliente
    {
        public int CveCliente { get; set; }
        public string Nombre { get; set; }
        public string NombreComercial { get; set; }
        public string Codigo { get; set; }
        public string NombreCorto { get; set; }
        public string SucursalTexto { get; set; }
        public string Direccion { get; set; }
        public string NoExt { get; set; }
        public string NoInt { get; set; }
        public string Colonia { get; set; }
        public string Localidad { get; set; }
        public string Ciudad { get; set; }
        public string Estado { get; set; }
        public string Pais { get; set; }
        public string RFC { get; set; }
        public string CP { get; set; }
        public string Telefono { get; set; }
        public string TelefonoExtension { get; set; }
        public string TelefonoOtros { get; set; }
        public string Contacto { get; set;  }
        public string Mail { get; set; }
        public string MailCotizacion { get; set; }
        public string NotificarA { get; set; }
        public string Pagina { get; set; }
        public string Giro { get; set; }
        public int CvePrecioLista { get; set; }
        public string EnviarFactura { get; set; }
        public int CveSucursal { get; set; }
        public string Sucursal { get; set; }
        /// <summary>
        /// The retention values and LimiteCredito are decimals, so rates and amounts keep exact
        /// base-ten digits. Nothing here bounds them, so negative or very large values are kept as
        /// given.
        /// </summary>
        public decimal RetIVA { get; set; }
        public decimal RetISR { get; set; }
        public decimal RetIVAFletes { get; set; }
        public decimal LimiteCredito { get; set; }
        /// <summary>
        /// PlazoCobranza and PlazoCobranzaRemision are separate int values with no range check, and
        /// each reads 0 when unset.
        /// </summary>
        public int PlazoCobranza { get; set; }
        public int PlazoCobranzaRemision { get; set; }
        public string RecepcionPagos { get; set; }
        public string TipoPago { get; set; }
        public int CveVendedor { get; set; }
        public string FormaFacturacion { get; set; }
        /// <summary>
        /// Estatus is text while EstatusBool further down is a flag. The class never links them, so
        /// changing one leaves the other as it was.
        /// </summary>
        public string Estatus { get; set; }
        public DateTime Fecha { get; set; }
        public string Usuario { get; set; }
        public int CveEmpresa { get; set; }
        /// <summary>
        /// These three keys are nullable, so an absent value stays null. CveVendedor above is a
        /// plain int and reads 0 when unset.
        /// </summary>
        public int? CveClienteClasificacion { get; set; }
        public int? CveUsuarioResponsable { get; set; }
        public int? CveCondicionEntrega { get; set; }
        public bool AplicaFEMSA { get; set; }
        public string FEMSA_NumSociedad { get; set; }
        public string FEMSA_NumProveedor { get; set; }
        public string FEMSA_Mail { get; set; }
        public bool AplicaDetallista { get; set; }
        public string Detallista_GLNVendedor { get; set; }
        public string Detallista_Departamento { get; set; }
        public string Detallista_NumProveedor { get; set; }
        public string Detallista_GLNComprador { get; set; }
        public string SevenEleven_NumProveedor { get; set; }
        public bool AplicaFord { get; set; }
        public string Ford_GSDB { get; set; }
        public bool PermiteCredito { get; set; }
        /// <summary>
        /// CodigoNombre is a stored value, not computed from Codigo and Nombre, so it can disagree
        /// with them if only one side is updated.
        /// </summary>
        public string CodigoNombre { get; set; }
        public int TipoCliente { get; set; }
        public bool ImprimeNombreSucursal { get; set; }
        /// <summary>
        /// CveZonaHoraria is nullable while UTCOffset further down is a plain int, and the class
        /// does not derive either one from the other.
        /// </summary>
        public int? CveZonaHoraria { get; set; }
        public int? CveSubProyecto { get; set; }
        public string SubProyecto { get; set; }
        public string CobranzaContacto { get; set; }
        public string CobranzaCorreo { get; set; }
        public string CobranzaTelefono { get; set; }
        public string CobranzaExt { get; set; }
        public string Horario { get; set; }
        public string PortalFacturacion { get; set; }
        public string DiasPago { get; set; }
        public string Documentacion { get; set; }
        public bool EstatusBool { get; set; }
        public string UsuarioPortal { get; set; }
        public string PasswordPortal { get; set; }
        public string DiasRevision { get; set; }
        public string ObservacionRevision { get; set; }
        public string ReferenciaFiscal { get; set; }
        public string Celular { get; set; }
        public string ExtOtros { get; set; }
        public string Vendedor { get; set; }
        public string CveUsoCFDI { get; set; }
        public string CveFormaPago { get; set; }
        /// <summary>
        /// CveClienteCorporativo is a plain int, unlike the nullable keys above, so it reads 0 both
        /// when it is unset and when it is set to 0.
        /// </summary>
        public int CveClienteCorporativo { get; set; }
        public string Descripcion { get; set; }
        public bool DesglosaIEPS { get; set; }
        public bool NoDesglosaIVA { get; set; }
        public bool AplicaComercioExterior { get; set; }
        public int CveTipoOperacion { get; set; }
        public string CvePedimento { get; set; }
        public string CveIncoterm { get; set; }
        /// <summary>
        /// Each location group pairs an int key with code and description strings. Assigning
        /// CvePais does not fill ClaveSATPais or ClaveSATPaisDescripcion, and the same holds for
        /// the estado, municipio and colonia groups.
        /// </summary>
        public int CvePais { get; set; }
        public string ClaveSATPais { get; set; }
        public string ClaveSATPaisDescripcion { get; set; }
        public int CveEstado { get; set; }
        public string ClaveSATEstado { get; set; }
        public string ClaveSATEstadoNombreEstado { get; set; }
        public int CveMunicipio { get; set; }
        public string ClaveSATMunicipio { get; set; }
        public string ClaveSATMunicipioDescripcion { get; set; }
        public int CveColonia { get; set; }
        public string ClaveSATCP { get; set; }
        public string ClaveSATColonia { get; set; }
        public string ClaveSATColoniaNombreAsentamiento { get; set; }
        public string ClaveSATTipoOperacionDescripcion { get; set; }
        public string ClaveSATPedimentoDescripcion { get; set; }
        public string ClaveSATIncotermDescripcion { get; set; }
        public int CveMotivoTraslado { get; set; }
        public string NumRegIdTrib { get; set; }
        /// <summary>
        /// The ComExt address strings are separate from the address fields near the top, and
        /// nothing copies Direccion, NoExt or CP into them.
        /// </summary>
        public string ComExtEstado { get; set; }
        public string ComExtMunicipio { get; set; }
        public string ComExtColonia { get; set; }
        public string ComExtCalle { get; set; }
        public string ComExtNumExt { get; set; }
        public string ComExtCP { get; set; }
        /// <summary>
        /// ApellidoPaterno, ApellidoMaterno and Nombres are stored apart from Nombre, and no member
        /// joins them into it or splits it into them.
        /// </summary>
        public string ApellidoPaterno { get; set; }
        public string ApellidoMaterno { get; set; }
        public string Nombres { get; set; }
        public bool RequiereOC { get; set; }
        /// <summary>
        /// LT and LG are strings, so any numeric content is kept as text and must be parsed by
        /// whoever reads it. An unset value is null, not 0.
        /// </summary>
        public string LT { get; set; }
        public string LG { get; set; }
        public bool EsDistribuidor { get; set; }
        /// <summary>
        /// UTCOffset is an int with no range check, so both its sign and its size are kept exactly
        /// as assigned.
        /// </summary>
        public int UTCOffset { get; set; }
        public decimal BonificacionUsado { get; set; }
        public decimal CargoUsado { get; set; }
        public int CveTipoRetencion { get; set; }
        public string CorreoEntregaCompras { get; set; }
        public string CorreoEntregaAlmacen { get; set; }
        /// <summary>
        /// CveSATEstado is a separate int from CveEstado above, and the class keeps no link between
        /// them.
        /// </summary>
        public int CveSATEstado { get; set; }
        public string SATPais { get; set; }
        /// <summary>
        /// TieneDiasVencidos and DiasVencidosCliente are independent, so the flag can be false
        /// while the count is positive unless the producer keeps them consistent.
        /// </summary>
        public bool TieneDiasVencidos { get; set; }
        public int DiasVencidosCliente { get; set; }
        public int CveAdminTrayecto { get; set; }
        public string CorreoCumplimiento { get; set; }
        public int CveRegimenFiscal { get; set; }
        public string CodigoRegimenFiscal { get; set; }
        public string RegimenFiscal { get; set; }
        public string RegimenSociedad { get; set; }
        public string TipoPersona { get; set; }
        public string RepresentanteLegal { get; set; }
        /// <summary>
        /// FechaLimiteCredito is nullable and can be absent (null), while Fecha above always holds
        /// a value, which is DateTime.MinValue when unset.
        /// </summary>
        public DateTime? FechaLimiteCredito { get; set; }
        /// <summary>
        /// Genero is an int with no range check, and this class defines no meaning for its values.
        /// </summary>
        public int Genero { get; set; }
        public string CuentaContable { get; set; }
        public int CveAlmacenAsignado { get; set; }
        public bool UsaProductoAlterno { get; set; }
    }
}
