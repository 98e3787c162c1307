/*
 * Holds one customer record as a serializable, settable data object: identity, address, contact,
 * tax retention rates, accounting account keys, credit and payment terms, and optional invoicing
 * addenda groups (FEMSA, Detallista, Seven Eleven, Ford, comercio exterior with SAT codes). The
 * class has no logic of its own beyond initial values. Every property is an auto-property, so the
 * values come from whoever fills the object, and SetDefaultValues is the only place that gives
 * most of them non-null starting values.
 */
using System;

namespace QuareVio
{
    [Serializable()]
    public class ClienteModel
    {

        public ClienteModel()
        {

        }
        public int CveCliente { get; set; }
        /// <summary>
        /// Unlike every other property, this one gets its value from a property initializer, so it
        /// is set on every new instance whether or not SetDefaultValues runs.
        /// </summary>
        public string Detallista_GLNEnvio { get; set; } = "envio num";
        /// <summary>
        /// Protected and never called by the constructor, so a plain new instance keeps the runtime
        /// defaults (null strings, 0, false) until this class or a subclass invokes it. It resets
        /// only some fields: Nombre, RFC, Mail, the retention rates, the account keys and the
        /// addenda data fields other than Ford_GSDB are left untouched, and CveCliente becomes -1
        /// instead of 0.
        /// </summary>
        protected void SetDefaultValues()
        {
            CveCliente = -1;
            EnviarFactura = "Si";
            Estatus = "Activo";
            NoExt = "";
            NoInt = "";
            Direccion = "";
            Colonia = "";
            Localidad = "";
            Ciudad = "";
            Estado = "";
            Pais = "";
            CP = "";
            Telefono = "";
            AplicaFord = false;
            Ford_GSDB = "";
            AplicaFEMSA = false;
            AplicaDetallista = false;
            AplicaComercioExterior = false;



        }
        public string Nombre { get; set; }
        public string NombreComercial { get; set; }
        public string Codigo { get; set; }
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
        public string Contacto { get; set; }
        public string Mail { get; set; }
        public string MailCotizacion { get; set; }
        public string NotificarA { get; set; }
        public string Pagina { get; set; }
        public string Giro { get; set; }
        /// <summary>
        /// Integer keys such as this one default to 0 on a new instance; only CveCliente gets a
        /// different starting value, and only through SetDefaultValues.
        /// </summary>
        public int CvePrecioLista { get; set; }
        public string EnviarFactura { get; set; }
        public int CveSucursal { get; set; }
        public decimal RetIVA { get; set; }
        public decimal RetISR { get; set; }
        public decimal IEPS { get; set; }
        public bool RetIVAFletes { get; set; }
        public string Estatus { get; set; }
        public DateTime Fecha { get; set; }
        public string Usuario { get; set; }
        public string NombreCorto { get; set; }
        public string Vendedor { get; set; }
        public int PlazoCobranza { get; set; }
        public string Sucursal { get; set; }
        public string RecepcionPagos { get; set; }
        public string TipoPago { get; set; }
        public string CuentaContable { get; set; }
        public int IdCtaContClientes { get; set; }
        public int IdCtaContMonedaExtranjera { get; set; }
        public int IdCtaContComplementaria { get; set; }
        public int IdCtaContAnticipos { get; set; }
        public int IdCtaContRetIVA { get; set; }
        public int IdCtaContRetISR { get; set; }
        public int CveCuentaClientes { get; set; }
        public int CveCuentaMonedaExtranjera { get; set; }
        public int CveCuentaComplementaria { get; set; }
        public int CveCuentaAnticipos { get; set; }
        public int CveCuentaRetIVA { get; set; }
        public int CveCuentaRetISR { get; set; }
        public string ConvenioCIE { get; set; }
        public string FormaFacturacion { get; set; }
        public decimal LimiteCredito { get; set; }
        public string NumCtaPago { get; set; }
        public int CveMetodoPago { get; set; }
        
        /// <summary>
        /// Each Aplica flag sits before the fields of its addenda group, but the class does not tie
        /// them together: setting a flag to false does not clear the group's fields, and
        /// SetDefaultValues resets only the flags.
        /// </summary>
        public bool AplicaFEMSA { get; set; }
        public string FEMSA_NumSociedad { get; set; }
        public string FEMSA_NumProveedor { get; set; }
        public string FEMSA_Mail { get; set; }

        public bool AplicaDetallista { get; set; }
        public string Detallista_GLNComprador { get; set; }
        public string Detallista_Departamento { get; set; }
        public string Detallista_GLNVendedor { get; set; }
        public string Detallista_NumProveedor { get; set; }


        /// <summary>
        /// Has no Aplica flag of its own, unlike the FEMSA, Detallista, Ford and comercio exterior
        /// groups.
        /// </summary>
        public string SevenEleven_NumProveedor { get; set; }

        public bool AplicaFord { get; set; }
        public string Ford_GSDB { get; set; }
        public string ReferenciaFiscal { get; set; }
        public string NumRegIdTrib { get; set; }
        public string CobranzaTelefono { get; set; }

        /// <summary>
        /// SetDefaultValues resets this flag but leaves the ClaveSAT fields below as they were.
        /// </summary>
        public bool AplicaComercioExterior { get; set; }
        public string ClaveSATPais { get; set; }
        public string ClaveSATEstado { get; set; }
        public string ClaveSATMunicipio { get; set; }
        public string ClaveSATColonia { get; set; }
        public string ClaveSATCP { get; set; }
    }
}
