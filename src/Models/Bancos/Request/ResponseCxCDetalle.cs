/*
 * Describes one accounts-receivable document row: sale key, serie and folio, currency, balance and
 * amount paid, due date, client and seller, and the tax breakdown (IVA, retentions, IEPS). It also
 * carries collection follow-up notes and contact data. The class is named like a response but sits
 * in the Request namespace. RequestAddIE carries a list of these rows as Ventas, so the same shape
 * is sent in when a bank movement is recorded. The lower fields hold per-row display and selection
 * state.
 */
using System;

namespace DalleTo.SIGAPI.Models.Bancos.Request
{
    public class ResponseCxCDetalle
    {
        public long CveVenta { get; set; }
        public string SerieFolio { get; set; }
        public long CveMoneda { get; set; }
        public string Moneda { get; set; }
        /// <summary>
        /// Money fields such as Saldo and Abonado are decimal, so amounts like 0.10 add exactly in
        /// base 10, where double would round.
        /// </summary>
        public decimal Saldo { get; set; }
        public decimal Abonado { get; set; }
        /// <summary>
        /// The dates in this class are non-nullable DateTime, so a row with no date reads as
        /// DateTime.MinValue, never null.
        /// </summary>
        public DateTime FechaVencimiento { get; set; }
        public string Nombre { get; set; }
        public string Vendedor { get; set; }
        public string Codigo { get; set; }
        public string SucursalCliente { get; set; }
        public string SubProyecto { get; set; }
        /// <summary>
        /// DiasVencidos, like DiasTranscurridos below, is a stored count. No code in this class
        /// derives it from FechaVencimiento.
        /// </summary>
        public long DiasVencidos { get; set; }
        public decimal IVA { get; set; }
        public decimal Total { get; set; }
        public decimal Original { get; set; }
        public decimal Descuento { get; set; }
        public decimal SubTotal { get; set; }
        public decimal Amortizacion { get; set; }
        public decimal RetIVA { get; set; }
        public decimal RetISR { get; set; }
        public decimal IEPS { get; set; }
        public string EstatusFactura { get; set; }
        public string CuentaContable { get; set; }
        public string CuentaContableReferencia { get; set; }
        public string Horario { get; set; }
        public string Estatus { get; set; }
        public string Usuario { get; set; }
        public string CobranzaEstatus { get; set; }
        public DateTime FechaCobranza { get; set; }
        public string CobranzaEstatusTurno { get; set; }
        public string Observaciones { get; set; }
        public string Mail { get; set; }
        public string Telefono { get; set; }
        public decimal LimiteCredito { get; set; }
        public string SubProyectoEjecucion { get; set; }
        public string SubProyectoCobranza { get; set; }
        public DateTime FechaEjecucion { get; set; }
        public string Moneda2 { get; set; }
        public string Agrupador { get; set; }
        public string DiasPago { get; set; }
        public decimal TipoCambio { get; set; }
        public string TipoDocto { get; set; }
        public DateTime Fecha { get; set; }
        public long CveCliente { get; set; }

        public string CobranzaObservacion { get; set; }
        public string MotivoDescuento { get; set; }
        /// <summary>
        /// SeTimbro is a string, not a bool, so the text values it may hold are decided by the code
        /// that fills it.
        /// </summary>
        public string SeTimbro { get; set; }
        public string MotivoCancelacion { get; set; }
        public long EnvioMail { get; set; }

        public long DiasTranscurridos { get; set; }
        /// <summary>
        /// The row colours are plain strings, so their format is whatever the consuming view
        /// expects.
        /// </summary>
        public string BackGroundColorRow { get; set; }
        public string TextColorRow { get; set; }
        public bool IsVisibleVenta { get; set; }
        public bool IsVisibleTotal { get; set; }
        public string CodigoNombre { get; set; }
        public long CveGPO { get; set; }
        public bool IsCheckForPayment { get; set; }
        /// <summary>
        /// SaldoPagar is kept apart from Saldo, so a row can hold both its outstanding balance and
        /// a separately chosen amount.
        /// </summary>
        public decimal SaldoPagar { get; set; }
        public decimal PorcentajeIVA { get; set; }
        /// <summary>
        /// CveSubProyecto is an int, while the other keys in this class (CveVenta, CveMoneda,
        /// CveCliente, CveGPO) are long.
        /// </summary>
        public int CveSubProyecto { get; set; }
        public string NombreComercial { get; set; }
    }

}
