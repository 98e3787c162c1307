/*
 * Abstract base holding the certificate files, key, issuer RFC, service URLs, credentials and
 * company data that a stamping implementation needs; each derived class supplies Timbre. All
 * settings are plain auto-properties that callers fill before stamping.
 */
using System;

namespace DalleTo.PacsTimbrado.SAT
{
    public abstract class SATEmpresa
    {
        /// <summary>
        /// Each derived class implements the stamping itself and returns its string result.
        /// </summary>
        public abstract string Timbre();

        /// <summary>
        /// Being private, this constructor cannot be chained from a derived class, so subclasses
        /// must call the public constructor.
        /// </summary>
        private SATEmpresa()
        {

        }

        /// <summary>
        /// The arguments are not stored: every property stays null, 0 or false until assigned, so
        /// callers set the properties after construction.
        /// </summary>
        public SATEmpresa(string ArchivoLLaveGET, string ArchivoCertificado, string ArchivoPFX, string ArchivoCertificadoClave, string EmisorRFC, string UrlServicioBIInform33, string RutaArchivoXML, string NombreArchivoXML, string UsuarioServicio, string ClaveServicio, bool FacturaProduccion)
        {

        }

        #region Propiedades
        public string ArchivoLLaveGET { get; set; }
        public string ArchivoCertificado { get; set; }
        public string ArchivoPFX { get; set; }
        public string ArchivoCertificadoClave { get; set; }

        public string EmisorRFC { get; set; }
        public string UrlServicioBIInform33 { get; set; }
        public string UrlServicioGoCFDIv { get; set; }
        public string RutaArchivoXML { get; set; }
        public string NombreArchivoXML { get; set; }
        public string UsuarioServicio { get; set; }
        public string ClaveServicio { get; set; }
        public bool FacturaProduccion { get; set; }
        #endregion

        /// <summary>
        /// PROPIEDADES CLASE NUEVA
        /// </summary>
        public string Empresanombre { get; set; }
        public string CodigoRegimenFiscal { get; set; }
        public String RutaCBBDir { get; set; }
        public String RutaCBBName { get; set; }

        /// <summary>
        /// PROPIEDADES PARA RECIBIR LA RUTA DE CERTIFICADOS DE LA EMPRESA, PROPIEDAD PARA RECIBIR CVE DE EMPRESA
        /// </summary>
        public string EmpresaRutaCertificados { get; set; }
        /// <summary>
        /// Company key; defaults to 0 when not assigned.
        /// </summary>
        public Int32 CveEmpresa { get; set; }
        /// <summary>
        /// PROPIEDAD PARA UTILIZAR COMPLEMENTO
        /// CARTA PORTES 2.0
        /// </summary>
        public Boolean UsaAC { get; set; }
        /// <summary>
        /// Only this property has an explicit initializer; it starts false like the other bool
        /// properties.
        /// </summary>
        public bool Funcionalidad_529 { get; set; } = false;
    }
}
