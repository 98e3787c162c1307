/*
 * Carries every parameter for adding an inventory movement. Eleven core values are always
 * supplied: warehouse, concept, currency, date, folio, user, company, sale, purchase, subproject
 * and fixed asset. Many optional references and texts follow. Both constructors give those
 * optional fields the same defaults: -1 for numeric keys and amounts, "" for text and false for
 * MovimientoFijo. A movement built either way sends identical placeholders. The difference is that
 * the parameterless form leaves the eleven core values at 0 and the date at DateTime.MinValue.
 */
using System;

namespace DalleTo.SIGAPI.Models.Inventarios.Request
{
    /// <summary>
    /// Fecha: 08/09/2021
    /// Objetivo: Request creado apra mandar los paramtros necesarios para ejecutar el SP Inv_movimientosAdd
    /// </summary>
    public class RequestInventarioADD
    {
        //MODELO

        public int CveAlmacen { get; set; }
        public int CveConcepto { get; set; }
        public int CveMoneda { get; set; }
        /// <summary>
        /// FechaMovto is a non-nullable DateTime, so the parameterless constructor leaves it at
        /// DateTime.MinValue until it is set.
        /// </summary>
        public DateTime FechaMovto { get; set; }
        public int tFolio { get; set; }
        public int CveUsuario { get; set; }
        public int CveEmpresa { get; set; }
        public int CveCompra { get; set; }
        public int CveVenta { get; set; }
        public int CveSubProyecto { get; set; }
        public int CveActivoFijo { get; set; }
        public int CveOS { get; set; }
        public int CvePersonal { get; set; }
        public int IDPoliza { get; set; }
        public int CveUsuarioResponsable { get; set; }
        public int CveConsignacion { get; set; }
        public string Guia { get; set; }
        public int CveAlmacenDestino { get; set; }
        public string Observaciones { get; set; }
        public string Recibio { get; set; }
        public int CveMovimientoRelacionado { get; set; }
        /// <summary>
        /// TipoCambio and GastoIndirecto are double, and both use -1 when not given, the same
        /// sentinel the integer keys use.
        /// </summary>
        public double TipoCambio { get; set; }
        public int CveVendedor { get; set; }
        public int CveCliente { get; set; }
        public bool MovimientoFijo { get; set; }
        public int CveContrato { get; set; }
        public int CveProveedor { get; set; }
        public string Remision { get; set; }
        public int CveClienteSucursal { get; set; }
        public string DepartamentoEntrega { get; set; }
        public string PedidoContrato { get; set; }
        public double GastoIndirecto { get; set; }
        public int CveChofer { get; set; }
        public string Placa { get; set; }
        /// <summary>
        /// FechaEntrega is a string, not a DateTime, so its "not given" value is "" like the other
        /// texts.
        /// </summary>
        public string FechaEntrega { get; set; }
        public string EspecifUnidad { get; set; }
        public string ResponsableCarga { get; set; }
        public string ResponsableRecibio { get; set; }
        public string Identificacion { get; set; }
        public string Domicilio { get; set; }
        public string Telefono { get; set; }
        public string Ciudad { get; set; }
        public string Licencia { get; set; }
        public string Modulo { get; set; }
        public int CveOP { get; set; }
        public int CveOrdendeCorte { get; set; }
        /// <summary>
        /// This initializer is the only place the parameterless constructor gets -1 for
        /// CveOrdenCompra. The initializer runs before either constructor body, and the full
        /// constructor then overwrites it.
        /// </summary>
        public int CveOrdenCompra { get; set; } = -1;

        /// <summary>
        /// Fills only the optional fields. The eleven core fields keep their type defaults and must
        /// be set by the caller.
        /// </summary>
        public RequestInventarioADD()
        {
            // These assignments repeat the optional parameter defaults of the full constructor one
            // by one. When a property is added or a default changes, update both constructors so
            // they keep producing the same request.
            CveOS = -1; CvePersonal = -1; IDPoliza = -1; CveUsuarioResponsable = -1;
            CveConsignacion = -1; Guia = ""; CveAlmacenDestino = -1; Observaciones = ""; Recibio = "";
            CveMovimientoRelacionado = -1; TipoCambio = -1; CveVendedor = -1; CveCliente = -1; MovimientoFijo = false; CveContrato = -1;
            // GastoIndirecto gets -1 here, the same as TipoCambio, to match the double defaults of
            // the full constructor.
            CveProveedor = -1; Remision = ""; CveClienteSucursal = -1; DepartamentoEntrega = ""; PedidoContrato = ""; GastoIndirecto = -1; CveChofer = -1;
            Placa = ""; FechaEntrega = ""; EspecifUnidad = ""; ResponsableCarga = ""; ResponsableRecibio = ""; Identificacion = ""; Domicilio = "";
            Telefono = ""; Ciudad = ""; Licencia = ""; Modulo = ""; CveOP = -1; CveOrdendeCorte = -1;
        }


        /// <summary>
        /// The first eleven parameters are required, and the rest are optional with the defaults
        /// listed. For example, passing only the eleven values yields CveOS = -1, Guia = "",
        /// TipoCambio = -1, MovimientoFijo = false and CveOrdenCompra = -1. Named arguments let a
        /// caller set one late option, such as CveOP, without listing every earlier one.
        /// </summary>
        public RequestInventarioADD(int CveAlmacen, int CveConcepto, int CveMoneda, DateTime FechaMovto, int tFolio, int CveUsuario, int CveEmpresa,
                                    int CveCompra, int CveVenta, int CveSubProyecto, int CveActivoFijo, int CveOS = -1, int CvePersonal = -1,
                                    int IDPoliza = -1, int CveUsuarioResponsable = -1, int CveConsignacion = -1, string Guia = "", int CveAlmacenDestino = -1, 
                                    string Observaciones = "", string Recibio = "", int CveMovimientoRelacionado = -1, double TipoCambio = -1, int CveVendedor = -1,
                                    int CveCliente = -1, bool MovimientoFijo = false, int CveContrato = -1, int CveProveedor = -1, string Remision = "", 
                                    int CveClienteSucursal = -1, string DepartamentoEntrega = "", string PedidoContrato = "", double GastoIndirecto = -1, 
                                    int CveChofer = -1, string Placa = "", string FechaEntrega = "", string EspecifUnidad = "", string ResponsableCarga = "", 
                                    string ResponsableRecibio = "", string Identificacion = "", string Domicilio = "", string Telefono = "", string Ciudad = "",  
                                    string Licencia = "", string Modulo = "", int CveOP = -1, int CveOrdendeCorte = -1, int CveOrdenCompra = -1)
        {

            // Each parameter shares its property's name, so every assignment needs the this.
            // prefix to reach the property rather than the parameter.
            this.CveAlmacen = CveAlmacen;
            this.CveConcepto = CveConcepto;
            this.CveMoneda = CveMoneda;
            this.FechaMovto = FechaMovto;
            this.tFolio = tFolio;
            this.CveUsuario = CveUsuario;
            this.CveEmpresa = CveEmpresa;
            this.CveCompra = CveCompra;
            this.CveVenta = CveVenta;
            this.CveSubProyecto = CveSubProyecto;
            this.CveActivoFijo = CveActivoFijo;
            this.CveOS = CveOS;
            this.CvePersonal = CvePersonal;
            this.IDPoliza = IDPoliza;
            this.CveUsuarioResponsable = CveUsuarioResponsable;
            this.CveConsignacion = CveConsignacion;
            this.Guia = Guia;
            this.CveAlmacenDestino = CveAlmacenDestino;
            this.Observaciones = Observaciones;
            this.Recibio = Recibio;
            this.CveMovimientoRelacionado = CveMovimientoRelacionado;
            this.TipoCambio = TipoCambio;
            this.CveVendedor = CveVendedor;
            this.CveCliente = CveCliente;
            this.MovimientoFijo = MovimientoFijo;
            this.CveContrato = CveContrato;
            this.CveProveedor = CveProveedor;
            this.Remision = Remision;
            this.CveClienteSucursal = CveClienteSucursal;
            this.DepartamentoEntrega = DepartamentoEntrega;
            this.PedidoContrato = PedidoContrato;
            this.GastoIndirecto = GastoIndirecto;
            this.CveChofer = CveChofer;
            this.Placa = Placa;
            this.FechaEntrega = FechaEntrega;
            this.EspecifUnidad = EspecifUnidad;
            this.ResponsableCarga = ResponsableCarga;
            this.ResponsableRecibio = ResponsableRecibio;
            this.Identificacion = Identificacion;
            this.Domicilio = Domicilio;
            this.Telefono = Telefono;
            this.Ciudad = Ciudad;
            this.Licencia = Licencia;
            this.Modulo = Modulo;
            this.CveOP = CveOP;
            this.CveOrdendeCorte = CveOrdendeCorte;
            // This is the last assignment, and it replaces the -1 from the property initializer
            // with the argument.
            this.CveOrdenCompra = CveOrdenCompra;
        }

    }
}
