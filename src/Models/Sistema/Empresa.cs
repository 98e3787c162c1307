/*
 * Holds one company's full configuration record as auto-properties: identity and address data, tax
 * and billing settings, mail and mailbox server settings, module on/off flags, ledger account keys
 * and assorted options. On top of that it keeps a private feature table. SetFuncionalidades fills
 * the table and Funcionalidad reads it, answering with an empty string whenever the table or the
 * entry is absent. Ruta derives a per-company folder path from CveEmpresa. Until
 * SetFuncionalidades has run with a table, every Funcionalidad call returns an empty string.
 */
using System;
using System.Collections.Specialized;

namespace DalleTo.SIGAPI.Models.Sistema
{
    public class Empresa
        {
        public long CveEmpresa { get; set; }
        public string NombreEmpresa { get; set; }
        public string NombreCorto { get; set; }
        public string Direccion { get; set; }
        public string NoExt { get; set; }
        public string NoInt { get; set; }
        public string Colonia { get; set; }
        public string Ciudad { get; set; }
        public string Estado { get; set; }
        public long CP { get; set; }
        public string RFC { get; set; }
        public string CURP { get; set; }
        public string RegistroPatronal { get; set; }
        public string Telefono { get; set; }
        public string Contacto { get; set; }
        public string Mail { get; set; }
        public string TipoFacturacion { get; set; }
        /// <summary>
        /// The key, certificate and PFX members are plain strings, and the class does not read or
        /// check anything they refer to.
        /// </summary>
        public string ContraseñaKey { get; set; }
        public string ArchivoKey { get; set; }
        public string ArchivoCer { get; set; }
        public string ArchivoPfx { get; set; }
        public string BIUsuario { get; set; }
        public string BIContraseña { get; set; }
        public string Banner { get; set; }
        public bool FacturaProduccion { get; set; }
        public DateTime FechaIng { get; set; }
        public long CveUsuario { get; set; }
        public string SendMail { get; set; }
        public string SendMailPassword { get; set; }
        public string SendMailServer { get; set; }
        public int SendMailPuerto { get; set; }
        public bool SendMailSSL { get; set; }
        public string Usuario { get; set; }
        /// <summary>
        /// Several on/off style settings, such as MostrarRetIVA and the Usa members below, are
        /// strings rather than bools, so callers compare text, while others such as
        /// FacturaProduccion and SendMailSSL are bools.
        /// </summary>
        public string MostrarRetIVA { get; set; }
        public long EjercicioActual { get; set; }
        public long PeriodoActual { get; set; }
        public bool GralSoloProyecto { get; set; }
        public long MetodoOC { get; set; }
        public long CveMetodoInventario { get; set; }
        public string RequiereCentroCostos { get; set; }
        public string EmpresaEncabezado { get; set; }
        public long GrupoEmpresa { get; set; }
        public string Extension { get; set; }
        public bool EsComercializadora { get; set; }
        public string AreaGeografica { get; set; }
        public long CvePAC { get; set; }
        public long CveRegimenFiscal { get; set; }
        public long Tipo_CentroCosto { get; set; }
        public string MostrarRetISR { get; set; }
        public string Regimen { get; set; }
        public string CIEC { get; set; }
        public string Localidad { get; set; }
        public long IdCuentaOtrosIngresos { get; set; }
        public long RegistroCompleto { get; set; }
        public decimal Importe { get; set; }
        public long CveMetodoPago { get; set; }
        public string CodigoRegimenFiscal { get; set; }
        public string EstatusFacturacion { get; set; }
        public string Estatus { get; set; }
        public string UsaContabilidad { get; set; }
        public string UsaContabilidadSIG { get; set; }
        public string UsaBancos { get; set; }
        public string UsaVentas { get; set; }
        public string UsaCompras { get; set; }
        public string UsaCxC { get; set; }
        public string UsaInventarios { get; set; }
        public string UsaRH { get; set; }
        public string UsaNomina { get; set; }
        public string UsaOS { get; set; }
        public string UsaAC { get; set; }
        public string UsaAF { get; set; }
        public string UsaArmonizacion { get; set; }
        public string BDContPAQi { get; set; }
        public string ServerContPAQi { get; set; }
        public string UsrContPAQi { get; set; }
        public string PwdContPAQi { get; set; }
        public string Buzon_Mail { get; set; }
        public string Buzon_Server { get; set; }
        public long Buzon_Puerto { get; set; }
        /// <summary>
        /// The Buzon_ and Soporte_ groups repeat the server, port, SSL, user and password pattern
        /// of the SendMail group, but their ports are long where SendMailPuerto is int.
        /// </summary>
        public bool Buzon_SSL { get; set; }
        public string Buzon_USR { get; set; }
        public string Buzon_PWD { get; set; }
        public string Buzon_Tipo { get; set; }
        public string Soporte_Mail { get; set; }
        public string Soporte_Server { get; set; }
        public long Soporte_Puerto { get; set; }
        public bool Soporte_SSL { get; set; }
        public string Soporte_USR { get; set; }
        public string Soporte_PWD { get; set; }
        public string Soporte_Tipo { get; set; }
        public long Timbres { get; set; }
        /// <summary>
        /// Ledger settings come in parallel IdCuenta and CveCuenta longs for the same names; the
        /// class stores each independently and nothing here keeps the two in step.
        /// </summary>
        public long IdCuentaIVAxTrasladar { get; set; }
        public long IdCuentaIVATrasladado { get; set; }
        public long IdCuentaPerdidaCambiaria { get; set; }
        public long IdCuentaGananciaCambiaria { get; set; }
        public long CveCuentaIVAxTrasladar { get; set; }
        public long CveCuentaIVATrasladado { get; set; }
        public long CveCuentaPerdidaCambiaria { get; set; }
        public long CveCuentaGananciaCambiaria { get; set; }
        public long ContaContabilizacionNC { get; set; }
        public long PV_TerminalTipo { get; set; }
        public string PlantillaMailVenta { get; set; }
        public string AsuntoPlantillaMailVenta { get; set; }
        public long IdCuentaIVAxAcreditar { get; set; }
        public long IdCuentaIVAAcreditable { get; set; }
        public long IdCuentaRetIVACirculacion { get; set; }
        public long IdCuentaRetISRCirculacion { get; set; }
        public long IdCuentaDSV { get; set; }
        public long IdCuentaImpuestosLocales { get; set; }
        public long IdCtaProveedor { get; set; }
        public long IdCtaCliente { get; set; }
        public long IdCtaDeudores { get; set; }
        public long IdCtaAcreedores { get; set; }
        public long IdCtaDocXPagar { get; set; }
        public long IdCtaAnticipoCliente { get; set; }
        public long IdCtaAnticipoProveedores { get; set; }
        public long CveCuentaIVAxAcreditar { get; set; }
        public long CveCuentaIVAAcreditable { get; set; }
        public long CveCuentaRetIVACirculacion { get; set; }
        public long CveCuentaRetISRCirculacion { get; set; }
        public long CveCuentaDSV { get; set; }
        public long CveCuentaImpuestosLocales { get; set; }
        /// <summary>
        /// Every new instance starts with BaseDatosNombre set to "Ventas" until something assigns
        /// another value, while the other strings start as null.
        /// </summary>
        public string BaseDatosNombre { get; set; } = "Ventas";
        public long CveCuentaIEPSxAcreditar { get; set; }
        public long CveCuentaIEPSAcreditable { get; set; }
        public long CveCuentaIEPSxTrasladar { get; set; }
        public long CveCuentaIEPSTrasladado { get; set; }
        public long IdCuentaIEPSxAcreditar { get; set; }
        public long IdCuentaIEPSAcreditable { get; set; }
        public long IdCuentaIEPSxTrasladar { get; set; }
        public long IdCuentaIEPSTrasladado { get; set; }
        public decimal PorDepreciacion { get; set; }
        public long CvePlataforma { get; set; }
        public long CveDistribuidor { get; set; }
        public long DiasPermitidos { get; set; }
        public bool AsientoContableComprasContado { get; set; }
        public long TipoContabilizacion { get; set; }
        public long TipoContabilidad { get; set; }
        public bool DefaultAsistencias { get; set; }
        public long FormatoImpresion { get; set; }
        /// <summary>
        /// EsPersonaFisica is a long, not a bool, so the type does not limit it to two states.
        /// </summary>
        public long EsPersonaFisica { get; set; }
        public bool UsaCRM { get; set; }
        public bool AplicaDatosTecnicosCRM { get; set; }
        public long CveEncuestaCRM { get; set; }
        public string FielPassword { get; set; }
        public string FielPFX { get; set; }
        /// <summary>
        /// Private and not a property, so it is reachable only through SetFuncionalidades and
        /// Funcionalidad. It is null until SetFuncionalidades is called.
        /// </summary>
        HybridDictionary Funcionalidades;
        /// <summary>
        /// Stores the caller's dictionary reference without copying it, so later changes to that
        /// dictionary show through Funcionalidad. Passing null makes every later lookup return an
        /// empty string.
        /// </summary>
        public void SetFuncionalidades(HybridDictionary HD)
            {
            Funcionalidades = HD;
            }
        /// <summary>
        /// Looks the key up and returns the stored value's ToString text. HybridDictionary compares
        /// object keys, so entries must be stored under boxed int keys: an entry added under the
        /// long 7 does not match Funcionalidad(7). A missing table, a missing key or a key mapped
        /// to null all give "", so with no table set, Funcionalidad(3) returns "".
        /// </summary>
        public string Funcionalidad(int CveFuncionalidad)
            {
            if (Funcionalidades == null || Funcionalidades[CveFuncionalidad] == null) return "";
            return Funcionalidades[CveFuncionalidad].ToString();
            }
        /// <summary>
        /// Recomputed on each read and has no setter. It appends CveEmpresa and a trailing
        /// backslash to a fixed base directory, so CveEmpresa 25 yields the base followed by 25\.
        /// </summary>
        public string Ruta {get { return string.Format(@"{0}{1}\", @"D:\Git\SIGWeb\Empresas\", CveEmpresa); } }
        }
}
