/*
 * Flat row that joins one account's bank, account type, currency, check numbering and payment
 * settings to a user, a company and a sub-project. Every member is an auto-property with no
 * validation, so any column a producer leaves unset stays at 0, false, null or DateTime.MinValue.
 */
using System;

namespace DalleTo.SIGAPI.Models.Bancos.Response
{
    public class ResponseBancosCuentasUsuariosGet
    {
        public int CveCuenta { get; set; }
        /// <summary>
        /// Text companion to the integer CveCuenta; the two are assigned separately and nothing
        /// here keeps them in step.
        /// </summary>
        public string CveCuentaConcat { get; set; }
        public int CveBanco { get; set; }
        public int CveTipoCuenta { get; set; }
        public string TipoCuenta { get; set; }
        public string Banco { get; set; }
        public string NumCuenta { get; set; }
        public string CLABE { get; set; }
        public int DiaCorte { get; set; }
        /// <summary>
        /// FInicial, FActual and FFinal are three independent integers; nothing here keeps FActual
        /// between the other two, so any range check belongs to the code that fills or reads them.
        /// </summary>
        public int FInicial { get; set; }
        public int FActual { get; set; }
        public int FFinal { get; set; }
        public string FormatoCheque { get; set; }
        public int CveMoneda { get; set; }
        public string Moneda { get; set; }
        public string Estatus { get; set; }
        public DateTime Fecha { get; set; }
        public int CveUsuario { get; set; }
        public string Usuario { get; set; }
        public string Nombre { get; set; }
        public int CveEmpresa { get; set; }
        public string NumCuentaMoneda { get; set; }
        public int CveUsuarioCuenta { get; set; }
        public bool TieneTerminal { get; set; }
        public bool UsaLayout { get; set; }
        public bool UsaTarjeta { get; set; }
        public bool UsaLayoutGrupos { get; set; }
        public string ConvenioPagoElectronico { get; set; }
        public string NumeroSucursal { get; set; }
        public int CveSubProyecto { get; set; }
    }
}
