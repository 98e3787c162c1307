/*
 * Carries one bank income or expense movement: account, transaction type, document and issue
 * dates, folio, payee, amount, currency and exchange rate, and many optional links to other
 * records. The constructor copies each argument into the property of the same name. The optional
 * parameters default to -1, "-1", "", false or, for CveEstatusIE, 1, so any omitted key arrives as
 * -1. TipoPago, CveCliente and Ventas have no constructor parameter and must be assigned through
 * their setters after construction.
 */
using DalleTo.SIGAPI.Models.Bancos.Response;
using System;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.Bancos.Request
{
    public class RequestAddIE
    {
        /// <summary>
        /// Takes eighteen required arguments by position, ending with FechaEmision, and the rest as
        /// optional ones. Many neighbouring parameters share int, string or decimal types, so
        /// swapping two positional arguments still compiles and silently stores values in the wrong
        /// properties. Passing the optional ones by name avoids depending on their order.
        /// </summary>
        public RequestAddIE(int CveCuenta,int CveTipoTransaccion,DateTime FechaDocumento,string Folio,string PagueseA,decimal Importe,int CveMoneda,decimal TipoCambio,string Observaciones,string NotificarA,bool EsAbonoEnCuenta, bool AplicaImpuestos,int IDPoliza,int CvePrePoliza,string Comprobante, int CveUsuario,int CveEmpresa,DateTime FechaEmision,
                            int CveCuentaDeposito=-1, string PagoElectronico = "-1",int CveEstatusIE =1,int CveCuentaTarjeta=-1, string  Referencia = "-1", int CveCorte = -1, int CveProveedorIntermediario = -1, bool FueConciliado = false,
                            int MesesSinIntereses = -1, string Modulo = "", string ConceptoCIE = "", int CveOCAnticipo = -1, decimal ImporteDeduccionesPago = -1, bool AnticipoPuntual = false, string CveAutorizacion = "",int CveSubProyecto =-1, bool emitirComplemento=false)
        {
            this.CveCuenta = CveCuenta;
            this.CveTipoTransaccion = CveTipoTransaccion;
            this.FechaDocumento = FechaDocumento;
            this.Folio = Folio;
            this.PagueseA = PagueseA;
            this.Importe = Importe;
            this.CveMoneda = CveMoneda;
            this.TipoCambio = TipoCambio;
            this.Observaciones = Observaciones;
            this.NotificarA = NotificarA;
            this.EsAbonoEnCuenta = EsAbonoEnCuenta;
            this.AplicaImpuestos = AplicaImpuestos;
            this.IDPoliza = IDPoliza;
            this.CvePrePoliza = CvePrePoliza;
            this.Comprobante = Comprobante;
            this.CveUsuario = CveUsuario;
            this.CveEmpresa = CveEmpresa;
            this.CveCuentaDeposito = CveCuentaDeposito;
            this.PagoElectronico = PagoElectronico ;
            this.CveEstatusIE = CveEstatusIE;
            this.CveCuentaTarjeta = CveCuentaTarjeta;
            this.Referencia = Referencia;
            this.CveCorte = CveCorte;
            this.CveProveedorIntermediario = CveProveedorIntermediario;
            this.FueConciliado = FueConciliado;
            this.MesesSinIntereses = MesesSinIntereses;
            this.Modulo = Modulo;
            this.ConceptoCIE = ConceptoCIE;
            this.CveOCAnticipo = CveOCAnticipo;
            // ImporteDeduccionesPago is a money amount, yet it defaults to -1, the same value the
            // omitted keys get.
            this.ImporteDeduccionesPago = ImporteDeduccionesPago;
            this.AnticipoPuntual = AnticipoPuntual;
            this.FechaEmision = FechaEmision;
            this.CveAutorizacion = CveAutorizacion;
            this.CveSubProyecto = CveSubProyecto;
            // The parameter is spelled emitirComplemento in lower case, unlike every other
            // parameter, so a named argument must use that exact spelling.
            this.EmitirComplemento = emitirComplemento;
        }
        public int CveCuenta { get; set; }
        public int CveTipoTransaccion { get; set; }
        public DateTime FechaDocumento { get; set; }
        public string Folio { get; set; }
        public string PagueseA { get; set; }
        public decimal Importe { get; set; }
        public int CveMoneda { get; set; }
        public decimal TipoCambio { get; set; }
        public string Observaciones { get; set; }
        public string NotificarA { get; set; }
        public bool EsAbonoEnCuenta { get; set; }
        public bool AplicaImpuestos { get; set; }
        public int IDPoliza { get; set; }
        public int CvePrePoliza { get; set; }
        public string Comprobante { get; set; }
        public int CveUsuario { get; set; }
        public int CveEmpresa { get; set; }
        public int CveCuentaDeposito { get; set; }
        public string PagoElectronico { get; set; }
        public int CveEstatusIE { get; set; }
        public int CveCuentaTarjeta { get; set; }
        public string Referencia { get; set; }
        public int CveCorte { get; set; }
        public int CveProveedorIntermediario { get; set; }
        public bool FueConciliado { get; set; }
        public int MesesSinIntereses { get; set; }
        public string Modulo { get; set; }
        public string ConceptoCIE { get; set; }
        public int CveOCAnticipo { get; set; }
        public decimal ImporteDeduccionesPago { get; set; }
        public bool AnticipoPuntual { get; set; }
        public DateTime FechaEmision { get; set; }
        public string CveAutorizacion { get; set; }
        public int CveSubProyecto { get; set; }
        /// <summary>
        /// TipoPago and CveCliente are plain auto-properties, so they read 0, not -1, unless set
        /// after construction.
        /// </summary>
        public int TipoPago { get; set; }
        public int CveCliente { get; set; }
        public bool EmitirComplemento { get; set; }
        /// <summary>
        /// Holds the receivable document rows tied to this movement, using the shape
        /// ResponseCxCDetalle defines. The constructor never sets it, so it stays null until
        /// assigned.
        /// </summary>
        public List<ResponseCxCDetalle> Ventas { get; set; }
    }
}
