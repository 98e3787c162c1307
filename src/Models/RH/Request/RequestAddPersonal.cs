/*
 * Full record for creating an employee. It covers code and names, mail, hire and contract data,
 * and several daily salary figures with SDI, bonus, NumDiasAguinaldo and PorPrimaVacacional. It
 * also holds shift, position, department and route; personal, address and family data; SAT and
 * bank keys; accounting accounts; and contact numbers. A photo can be sent as Base64 text with its
 * name.
 */
using System;

namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class RequestAddPersonal
    {
        public string Codigo { get; set; }
        public string APaterno { get; set; }
        public string AMaterno { get; set; }
        public string Nombres { get; set; }
        public string Correo{ get; set; }
        public DateTime FechaIngreso { get; set; }
        public long CveTipoPeriodo { get; set; }
        public string NumeroSS { get; set; }
        public bool SeInscribioSS { get; set; }
        /// <summary>
        /// Four daily salary figures sit side by side as separate decimals. Nothing in this class
        /// keeps them consistent with one another.
        /// </summary>
        public decimal SalarioDiarioPago { get; set; }
        public decimal SalarioDiario { get; set; }
        public decimal SDI { get; set; }
        public decimal SalarioDiarioSS { get; set; }
        public decimal Bono { get; set; }
        public long NumDiasAguinaldo { get; set; }
        public decimal PorPrimaVacacional { get; set; }
        public long CveMetodoPago { get; set; }
        public DateTime FechaInicioContrato { get; set; }
        /// <summary>
        /// FechaFinContrato and FechaBaja are strings, while FechaIngreso, FechaInicioContrato and
        /// FechaNacimiento are non-nullable DateTime, so only the string dates can be sent empty.
        /// </summary>
        public string FechaFinContrato { get; set; }
        public long CveTipoContrato { get; set; }
        public string Ubicacion { get; set; }
        public long CveTurno { get; set; }
        public long CvePuesto { get; set; }
        public long CveDepartamento { get; set; }
        public long CveRuta { get; set; }
        public long CveEscolaridad { get; set; }
        public long CveEstadoCivil { get; set; }
        public long CveGenero { get; set; }
        public long CveMotivoBaja { get; set; }
        public string FechaBaja { get; set; }
        public long CveEstatusPersonal { get; set; }
        public DateTime FechaNacimiento { get; set; }
        public string  LugarNacimiento { get; set; }
        public string Calle { get; set; }
        public string  NumExt { get; set; }
        public string NumInt { get; set; }
        public string Colonia { get; set; }
        public string CP { get; set; }
        public string  Ciudad { get; set; }
        public long CveEstado { get; set; }
        public string Telefono { get; set; }
        public string Celular { get; set; }
        public string  RFC { get; set; }
        public string  CURP { get; set; }
        public string NombrePadre { get; set; }
        public string  NombreMadre { get; set; }
        public long CveClienteAsignado { get; set; }
        public long CveSATRegimenContratacion { get; set; }
        public long CveSATBanco { get; set; }
        public long CveSATRiesgoPuesto { get; set; }
        public long CveSubProyecto { get; set; }
        public string URL { get; set; }
        /// <summary>
        /// CveSupervisor, like CveUsuarioNomina below, is a string, while the other Cve keys in
        /// this class are long.
        /// </summary>
        public string CveSupervisor { get; set; }
        public string BancoNumCuenta { get; set; }
        public string CLABE { get; set; }
        public long CveJornada {  get; set; }
        /// <summary>
        /// Each accounting account comes as a pair: a numeric Id and the account string, as with
        /// IdCtaContPrestamos and CtaContPrestamos.
        /// </summary>
        public long IdCtaContPersonal { get; set; }
        public string CtaContPersonal { get; set; }
        public long IdCtaContPrestamos { get; set; }
        public string CtaContPrestamos { get; set; }
        public long CveUsuario { get; set; }
        public long CveEmpresa { get; set; }
        public string CveUsuarioNomina { get; set; }
        public long CveSubProyectoZona { get; set; }
        public long CveUniforme {  get; set; }
        public string TelefonoExtension { get; set; }
        public string CelularPersonal { get; set; }
        public string TelefonoMarcadoRapido { get; set; }
        public string ContactoAlterno { get; set; }
        /// <summary>
        /// Base64 turns every 3 bytes into 4 characters, so a 30,000-byte image arrives as a
        /// 40,000-character string.
        /// </summary>
        public string Base64StringImageSource { get; set; }
        public string Base64StringImageSourceName { get; set; }
    }
}
