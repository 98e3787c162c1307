using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text.Json;
using DalleTo.SIGAPI.Models.Request;
using DalleTo.PacsTimbrado.SAT;

namespace QuareVio
{
    /// <summary>
    /// In-memory invoice: header amounts, taxes, currency, CFDI stamp data and the DataTables
    /// holding its detail. Serializing it with the runtime formatter needs every nested model and
    /// DataTable it references to be serializable too.
    /// </summary>
    [global::System.Serializable()]
    public class Factura
    {


        public ResponseLogin UsuarioActual { get; set; }

        public decimal PorcentajeIVA { get; set; }
        public int CveEstatusRefacturacion { get; set; }

        /// <summary>
        /// Tiene la última venta guardada
        /// </summary>
        public int NuevaFactura { get; set; }

        /// <summary>
        /// Flag que indica si hay que enviar la factura por correo
        /// </summary>
        public bool EnviarCorreo { get; set; }

        /// <summary>
        /// ErrorList, RemisionesLista, UsadosBonificacion, UUIDRelacionados and every DataTable
        /// here have no initializer, so they are null until a caller assigns them.
        /// </summary>
        public List<string> ErrorList { get; set; }

        /// <summary>
        /// Indica si se timbra la nota de venta, con factura o con nota de entrega.
        /// </summary>
        public int TipoContrato { get; set; }
        /// <summary>
        /// Suma del importe de impuestos locales
        /// </summary>
        public decimal TotalImpuestoLocal { get; set; }

        /// <summary>
        /// Indica si al timbrar la factura se hará una devolución de venta o, en el caso de los servicios
        /// si se hará una cancelación de venta.
        /// </summary>
        public bool AplicaDevolucion { get; set; }


        #region Propiedades para agregar Devolucion de Almacen X Baja de Equipo

        /// <summary>
        /// Guarda la clave la devolución servicio para Baja de Equipo, luego se guarda en bgObjetosModificados
        /// para crear la matriz de referencias. La clave de la venta, para crear una Busqueda en Bitácora de Movimientos.
        /// </summary>
        public int CveVentaDevolucion { get; set; }
        public string ObservacionesAlmacen { get; set; }
        public bool ClienteEsDistribuidor { get; set; }

        public bool AplicaGastoContrato { get; set; }

        public Factura FacturaDevolucion { get; set; }

        //////////////venta - factura /////////
        public int Pago { get; set; }
        public int TipoAmortizacionAnticipo { get; set; }
        public int CveAlmacenExistenciasContrato { get; set; }
        public int EraCotizacion { get; set; }

        public int CveFactura { get; set; }
        public int CveCicloComercial { get; set; }
        public string TipoDoctoDevolucion { get; set; }
        public bool SeGuardoPrePoliza { get; set; }
        public string DirectorioServidor { get; set; }
        public int FacturaMateriales { get; set; }

        public int TipoDescuento { get; set; }
        public decimal SubProyectoPorcentajeIVA { get; set; }
        public int CveAlmacenOrigenContrato { get; set; }
        public int CveDevolucion { get; set; }
        public decimal TotalOtrosConceptos { get; set; }
        public int CvePSAmortizacion { get; set; }

        public decimal SaldoVentaDevolucion { get; set; }
        #endregion

        public decimal Saldo { get; set; }
        public decimal SaldoAlmacen { get; set; }
        public decimal SaldoAnticipo { get; set; }
        public decimal SaldoAmortizado { get; set; }

        /// <summary>
        /// Clave del PAC donde se timbro la factura
        /// </summary>
        public int CvePAC { get; set; }
        public int CveAnticipo { get; set; }

        /// <summary>
        /// Lista de Remisiones Abiertas que la factura convertirá en Ventas
        /// </summary>
        public List<int> RemisionesLista { get; set; }

        public int CveAlmacen { get; set; }
        public int CveAlmacenDevolucion { get; set; }
        public int CveVenta { get; set; }
        public int CveEmpresa { get; set; }
        public int CveSucursal { get; set; }
        public int CveSubProyecto { get; set; }

        /// <summary>
        /// Identificador creado cuando se inserta a esta tabla y que esta relacionado con InfoSAT_Respuestas.CveTimbre
        /// </summary>
        public int CveTimbre { get; set; }
        public int CveDireccionEnvio { get; set; }
        public int CveClienteSucursal { get; set; }
        public string NumeroContrato { get; set; }
        public string PedidoContrato { get; set; }
        public int CveMetodoPago { get; set; }


        public string MetodoPago { get; set; }
        public string ClaveMetodoPagoSAT { get; set; }
        public int CveMetodoPago33 { get; set; }
        public string MetodoPago33 { get; set; }
        public int CveFormaPago33 { get; set; }
        public string MetodoPagoSAT33 { get; set; }
        public string FormaPago33 { get; set; }
        public string FormaPagoSAT33 { get; set; }
        public int CveUsoCFDI { get; set; }
        public int CveEstatusFactura { get; set; }
        public int CveVendedor { get; set; }
        public string VendedorCodigo { get; set; }
        public int CveSucursalEjecucion { get; set; }
        public DateTime FechaEjecucion { get; set; }
        public int CveSucursalCobranza { get; set; }
        public int CveSubProyectoCobranza { get; set; }
        public int CveSubProyectoEjecucion { get; set; }
        public int CveOS { get; set; }
        public int CveContrato { get; set; }
        public int CveVentaPadre { get; set; }

        /// <summary>
        /// Prepoliza a la cual se le realizaron los movimientos
        /// </summary>
        public int CvePrePoliza { get; set; }
        public bool RefacturacionGeneroNC { get; set; }

        /// <summary>
        /// Campo para SIGOplus que indica el tiempo de entrega de una venta
        /// </summary>
        public String Entrega { get; set; }

        public String TiempoEntrega { get; set; }
        public DateTime Vigencia { get; set; }
        public int TipoEstatus { get; set; }
        public int CveCondicionEntrega { get; set; }
        public string CondicionEntrega { get; set; }

        /// <summary>
        /// Monto Pagado
        /// </summary>
        public decimal Pagado { get; set; }
        /// <summary>
        /// Monto del Descuento al cliente
        /// </summary>
        public decimal DescuentoProntoPago { get; set; }
        /// <summary>
        /// Sub proyecto vinculado a la factura
        /// </summary>
        public SubProyectoModel SubProyecto { get; set; }

        /// <summary>
        /// Tabla con el detalle de la factura
        /// </summary>
        public System.Data.DataTable DtDetalle { get; set; }

        /// <summary>
        /// Tabla con el detalle de la factura donde se guardan los articulos que son contrato en lugar de los articulos de partes y servicios.
        /// </summary>
        public System.Data.DataTable DtDetalleAC { get; set; }

        public System.Data.DataTable DtAjustes { get; set; }
        public System.Data.DataTable DtRecepcionUsados { get; set; }

        /// <summary>
        /// Almacena las existencias de los materiales que no existieron en los almacenes del subproyecto para poner disponibles en el contrato
        /// </summary>
        public System.Data.DataTable DtPolizasVirtuales { get; set; }

        /// <summary>
        /// Tabla resgistro de las notas de crédito a las que se les asigna un consumo febrero 2018
        /// </summary>
        public System.Data.DataTable DtVentasNC { get; set; }

        /// <summary>
        /// Tabla que almacena otras deducciones
        /// </summary>
        public System.Data.DataTable DtDeduccion { get; set; }

        /// <summary>
        /// Tabla donde se almacenaran las firmas que se podran imprimir en la factura
        /// </summary>
        public System.Data.DataTable DtFirmas { get; set; }

        /// <summary>
        /// Tabla que almacena el desglose de impuestos
        /// </summary>
        public System.Data.DataTable DtDesgloseImpuestos { get; set; }

        public System.Data.DataTable DtDocumentosRelacionados { get; set; }

        public System.Data.DataTable DtNCVinculadas { get; set; }

        public System.Data.DataTable DtAnticipos { get; set; }
        public System.Data.DataTable DtPromociones { get; set; }
        public System.Data.DataTable DtImpuestosLocales { get; set; }

        /// <summary>
        /// Tabla de pagos de la factura
        /// </summary>
        public System.Data.DataTable DtPagos { get; set; }

        public System.Data.DataTable DtRemisionesPS { get; set; }
        public System.Data.DataTable DtRemisiones { get; set; }
        public System.Data.DataTable DtPedidos2 { get; set; }
        public System.Data.DataTable DtPedidos2PS { get; set; }

        public System.Data.DataTable DTOrdenesCompraPS { get; set; }
        public System.Data.DataTable DtCotizacionesPS { get; set; }
        public System.Data.DataTable DtDocumentacionCliente { get; set; }

        /// <summary>
        /// Tabla que contiene informacion del detalle de la venta para contratos
        /// </summary>
        public System.Data.DataTable DtContratosSerieDetalle { get; set; }

        public System.Data.DataTable DtOtrosConceptos { get; set; }
        public System.Data.DataTable DtInventario { get; set; }

        /// <summary>
        /// Tabla donde se almacenan los conceptos de remision que deben refacturarse.
        /// </summary>
        public System.Data.DataTable DtRemConceptosSurtidos { get; set; }


        /// <summary>
        /// Lista de Clave de Modelo Interno de las ventas que se usaron en la bonificacion
        /// </summary>
        public List<int> UsadosBonificacion { get; set; }
        /// <summary>
        /// Indica el tipo de la bonificacion: 1 todos los usados en el contrato o 2 solo los usados de la remisión actual
        /// </summary>
        public int TipoBonificacion { get; set; }
        /// <summary>
        /// Clase que guarda informacion del timbre fiscal
        /// </summary>
        public CFDITimbre Timbre { get; set; }
        public int CveCliente { get; set; }
        public ClienteModel Cliente { get; set; }
        public SubProyectoModel SubProyectoMatriz { get; set; }
        public string Version { get; set; }
        public int Folio { get; set; }
        /// <summary>
        /// Serie "A" with Folio 125 gives "A-125", while a null, empty or blank Serie gives "125".
        /// Serie is joined untrimmed, so any surrounding spaces appear in the result.
        /// </summary>
        public string SerieFolio
        {
            get
            {
                if (Serie != null && Serie.Trim() != string.Empty)
                {
                    return string.Format("{0}-{1}", Serie, Folio);
                }
                else
                {
                    return Folio.ToString();
                }
            }
        }
        /// <summary>
        /// Clave del Movimiento en Inventario
        /// </summary>
        public int Inv_CveMovimiento { get; set; }
        /// <summary>
        /// Clave del estatus de entrega de esta remisión
        /// </summary>
        public int Inv_CveEstatusEntrega { get; set; }
        /// <summary>
        /// Estatus de entrega de esta remisión
        /// </summary>
        public string Inv_EstatusEntrega { get; set; }
        /// <summary>
        /// Valor en unidades del inventario de la remisión
        /// </summary>
        public decimal Inv_ValorInventario { get; set; }
        /// <summary>
        /// Fecha and the other DateTime properties start at DateTime.MinValue when not set, and
        /// FechaCP returns Fecha unchanged whenever SubProyecto is null.
        /// </summary>
        public DateTime Fecha { get; set; }

        /// <summary>
        /// Metodo que regresa el ultimo día de cualquier día de la semana
        /// ej GetLastWeekdayOfMonth(month, year, DayOfWeek.Sunday) obtiene el último domingo de ese mes
        /// </summary>
        /// <param name="fecha"></param>
        /// <param name="day"></param>
        /// <returns></returns>
        public DateTime GetLastWeekdayOfMonth(DateTime fecha, System.DayOfWeek day)
        {
            // Only fecha's year and month are used, so the result is always at midnight whatever
            // time fecha carries. The first of the next month minus one day gives the last day of
            // this month.
            DateTime lastDayOfMonth = new DateTime(fecha.Year, fecha.Month, 1);
            lastDayOfMonth = lastDayOfMonth.AddMonths(1);
            var lastDate = lastDayOfMonth.AddDays(-1);
            int lastDayI = Convert.ToInt32(day);
            int lastDateI = Convert.ToInt32(lastDate.DayOfWeek);
            // Day-of-week numbers run from Sunday 0 to Saturday 6. If the month ends on a
            // Wednesday (3) and Sunday (0) is asked, it steps back 3 days. If it ends on a Friday
            // (5) and Saturday (6) is asked, it steps back (6 - 5) - 7 = -6 days.
            return lastDate.AddDays(lastDateI >= lastDayI ? lastDayI - lastDateI : (lastDayI - lastDateI) - 7);
        }
        /// <summary>
        /// Metodo que regresa el primer día de cualquier día de la semana
        /// ej GetFirstWeekdayOfMonth(fecha, System.DayOfWeek.Sunday) obtiene el primera domingo de ese mes
        /// </summary>
        /// <param name="fecha"></param>
        /// <param name="day"></param>
        /// <returns></returns>
        public DateTime GetFirstWeekdayOfMonth(DateTime fecha, DayOfWeek day)
        {
            // Start from the first of the month at midnight. The loop then steps forward at most
            // six days to reach the requested weekday.
            DateTime firstOfMonth = new DateTime(fecha.Year, fecha.Month, 1);

            while (firstOfMonth.DayOfWeek != day)
                firstOfMonth = firstOfMonth.AddDays(1);

            return firstOfMonth;
        }
        /// <summary>
        /// Metodo que regresa verdadero o falso dependiendo si la fecha deseada se encuentra en horario de verano
        /// </summary>
        /// <param name="fecha"></param>
        /// <returns></returns>
        public bool EsHorarioVerano(DateTime fecha)
        {
            // The summer window is fixed from the first Sunday of April to the last Sunday of
            // October in fecha's own year, both ends inclusive. TimeZoneInfo is not consulted and
            // fecha's Kind is ignored.
            int firstYear = fecha.Year;
            DateTime fechaComienzo = GetFirstWeekdayOfMonth(new DateTime(firstYear, 4, 1, 0, 0, 0), System.DayOfWeek.Sunday); //Primer domingo de Abril
            // GetLastWeekdayOfMonth drops the 23:59:59 given here, so the end bound is midnight at
            // the start of that Sunday. Any fecha later on that same day falls outside the window.
            DateTime fechaFinal = GetLastWeekdayOfMonth(new DateTime(firstYear, 10, 1, 23, 59, 59), System.DayOfWeek.Sunday); //Ultima domingo de Octubre

            return fecha >= fechaComienzo && fecha <= fechaFinal;
        }
        /// <summary>
        /// Dependiendo del subproyecto se obtiene la fecha emision con el UTC CampoPacifico del subproyecto
        /// </summary>
        public DateTime FechaCP
        {
            get
            {
                // Example: UtcNow at 18:00 with an offset of -6 gives 12:00. The result keeps
                // DateTimeKind.Utc although it holds shifted local time, so ToLocalTime would
                // shift it again. Each read takes the clock afresh, so two reads can differ.
                if (SubProyecto != null)
                {
                    // The season is chosen from the server's local clock, not from the subproject.
                    // With the default offset of -7 for both seasons, the choice makes no
                    // difference.
                    if (EsHorarioVerano(DateTime.Now))
                    {
                        return DateTime.UtcNow.AddHours(SubProyecto.UTCOffsetVerano);
                    }
                    else { return DateTime.UtcNow.AddHours(SubProyecto.UTCOffsetInvierno); }
                }
                else { return Fecha; }
            }
        }
        public DateTime FechaVencimiento { get; set; }
        public string EstatusFactura { get; set; }
        public string SeTimbro { get; set; }
        public string TipoDocto { get; set; }
        public string RefDocto { get; set; }

        /// <summary>
        /// bandera para saber si se hara la devolucion de Almacen, y que por tanto se pondrá como AlmacenOriginal el que se usa actualmente en la factura
        /// </summary>
        public bool RealizarDevolucionAlmacen { get; set; }
        public int CveAlmacenDevolucionVenta { get; set; }
        public string TipoDocumento { get; set; }
        /// <summary>
        /// Nos indica el tipo de documentos a realizar, puede ser un ingreso, un egreso, devolucion, cotización, promesa o recibo
        /// </summary>
        public string TipodeComprobante
        {
            get
            {
                // Matching is case-sensitive, so "ing" gives "No Identificado", and a null
                // TipoDocto also falls to the default. The four properties below switch on the
                // same codes, so a new code has to be added to each of them.
                switch (TipoDocto)
                {
                    case "Ing":
                        return "Ingresos";
                    case "Egs":
                        return "Egresos";
                    case "Dev":
                        return "Devolucion";
                    case "Ped":
                        return "Pedido";
                    case "Cot":
                        return "Cotización";
                    case "Rem":
                        return "Remisión";
                    case "Nom":
                        return "Nom";
                    case "Ant":
                        return "Anticipos";
                    default:
                        return "No Identificado";
                }
            }
        }

        /// <summary>
        /// Funcion que devuelve el id de la plantilla de poliza q se usara al timbrar
        /// </summary>
        public int CvePlantillaPoliza
        {
            get
            {
                // Ing and Rem share template 4, and Egs and Dev share 7. Ped, Cot, Nom and any
                // unknown code give -1.
                switch (TipoDocto)
                {
                    case "Ing":
                        return 4;
                    case "Egs":
                        return 7;
                    case "Dev":
                        return 7;
                    case "Rem":
                        return 4;
                    case "Ant":
                        return 12;
                    default:
                        return -1;
                }
            }
        }

        /// <summary>
        /// Nos indica el tipo de documento a realizar dependiendo el formato de TipoDocto
        /// </summary>
        public TipoDeComprobante TipodeComprobanteSAT
        {
            get
            {
                // Dev is reported as an egreso like Egs, and Ant as an ingreso like Ing. Rem, Ped,
                // Cot and Nom come out as SinDefinir.
                switch (TipoDocto)
                {
                    case "Ing":
                        return TipoDeComprobante.ingreso;
                    case "Egs":
                        return TipoDeComprobante.egreso;
                    case "Dev":
                        return TipoDeComprobante.egreso;
                    case "Ant":
                        return TipoDeComprobante.ingreso;
                    default:
                        return TipoDeComprobante.SinDefinir;
                }
            }
        }

        /// <summary>
        /// ClaseDoctoSAT para guardar en la base de datos del sistema
        /// </summary>
        public int ClaseDoctoSat
        {
            get
            {
                // Only Ing (1) and Egs or Dev (9) give a nonzero class. The explicit zero cases
                // return the same value as the default.
                switch (TipoDocto)
                {
                    case "Ing":
                        return 1;
                    case "Egs":
                        return 9;
                    case "Dev":
                        return 9;
                    case "Cot":
                        return 0;
                    case "Rem":
                        return 0;
                    case "Nom":
                        return 0;
                    case "Ant":
                        return 0;
                    default:
                        return 0;
                }
            }
        }

        public int CveUsuario { get; set; }
        /// <summary>
        /// Guarda la Serie Folio de la venta padre.
        /// </summary>
        public string SerieFolioPadre { get; set; }

        public int CveMoneda { get; set; }
        /// <summary>
        /// Tipo de Moneda que usa el documento
        /// </summary>
        public string Moneda { get; set; }

        /// <summary>
        /// Moneda de acuerdo a formato a SAT, solo pesos y dólares.
        /// </summary>
        public string MonedaSAT { get; set; }
        /// <summary>
        /// Usuario que creo el registro de la venta
        /// </summary>
        public string UsuarioCreo { get; set; }
        /// <summary>
        /// TipoCambio que guarda la abreviatura de la moneda con respecto a la moneda local
        /// </summary>
        public string MonedaAbreviatura { get; set; }
        /// <summary>
        /// Tipo de Cambio de la venta con respecto a la moneda local
        /// </summary>
        public decimal TipoCambio { get; set; }
        /// <summary>
        /// Tipo de Cambio del Precio de Lista con respecto al dólar. Siempre en base al dólar, para poder convertir
        /// los díolares a SubProyecto dependiendo del tipo de cambio seleccionado.
        /// </summary>
        public decimal TipoCambioDolares { get; set; }
        public bool ConvertirPesos { get; set; }
        public bool ConvertirDolares { get; set; }
        public int FormaPago { get; set; }
        public string FormaPagoText
        {
            get
            {
                string descripcion = "";
                // Only 0 and 1 have text; any other FormaPago yields an empty string rather than
                // an error.
                switch (FormaPago)
                {
                    case 0:
                        descripcion = "PAGO EN UNA SOLA EXHIBICIÓN";
                        break;
                    case 1:
                        descripcion = "PAGO EN PARCIALIDADES";
                        break;
                    default:
                        break;
                }
                return descripcion;
            }
        }
        public int CondicionesPago { get; set; }
        public string CondicionesPagoText
        {
            get
            {
                string descripcion = "";
                // Same rule as FormaPagoText: only 0 and 1 map, and anything else gives an empty
                // string.
                switch (CondicionesPago)
                {
                    case 0:
                        descripcion = "contado";
                        break;
                    case 1:
                        descripcion = "crédito";
                        break;
                    default:
                        break;
                }
                return descripcion;
            }
        }
        public string MotivoDescuento { get; set; }
        /// <summary>
        /// Importe antes de impuestos
        /// </summary>
        public decimal SubTotal { get; set; }
        /// <summary>
        /// Importe del Descuento
        /// </summary>
        public decimal Descuento { get; set; }
        /// <summary>
        /// Importe de la Amortizacion
        /// </summary>
        public decimal Amortizacion { get; set; }
        /// <summary>
        /// Importe de la retención de IVA
        /// </summary>
        public decimal RetIVA { get; set; }
        /// <summary>
        /// Importe de la retención de ISR
        /// </summary>
        public decimal RetISR { get; set; }
        /// <summary>
        /// Importe del impuesto del valor agregado
        /// </summary>
        public decimal IVA { get; set; }
        /// <summary>
        /// Importe del impuesto especial sobre productos y servicios
        /// </summary>
        public decimal IEPS { get; set; }
        /// <summary>
        /// Importe del total de la venta
        /// </summary>
        public decimal Total { get; set; }
        public decimal Otros { get; set; }
        public decimal TotalRemNCAplicado { get; set; }
        /// <summary>
        /// Sí convertir a pesos está activado, en el campo queda el subtotal convertido a pesos  
        /// </summary>
        public decimal SubTotalTC => ConvertirPesos ? SubTotal * TipoCambio : SubTotal;
        /// <summary>
        /// Each converted amount multiplies by TipoCambio only when ConvertirPesos is true;
        /// ConvertirDolares is never consulted. Example: SubTotal 100.00 at TipoCambio 17.50 gives
        /// 1750.0000. No rounding is applied, so the product keeps the decimal places of both
        /// factors. With ConvertirPesos true and TipoCambio left at 0, every converted amount reads
        /// 0. TotalImpuestoLocal, TotalOtrosConceptos and TotalRemNCAplicado have no converted
        /// form.
        /// </summary>
        public decimal DescuentoTC => ConvertirPesos ? Descuento * TipoCambio : Descuento;
        public decimal AmortizacionTC => ConvertirPesos ? Amortizacion * TipoCambio : Amortizacion;
        public decimal RetIVATC => ConvertirPesos ? RetIVA * TipoCambio : RetIVA;
        public decimal RetISRTC => ConvertirPesos ? RetISR * TipoCambio : RetISR;
        public decimal IVATC => ConvertirPesos ? IVA * TipoCambio : IVA;
        public decimal IEPSTC => ConvertirPesos ? IEPS * TipoCambio : IEPS;
        public decimal TotalTC => ConvertirPesos ? Total * TipoCambio : Total;
        public decimal OtrosTC => ConvertirPesos ? Otros * TipoCambio : Otros;
        public string AtencionA { get; set; }
        public string AtnA { get; set; }
        public string TelefonoGenerico { get; set; }
        public string Det_OrdenCompra { get; set; }
        public string Det_FechaOrdenCompra { get; set; }
        public string Det_ContraRecibo { get; set; }
        public string Observaciones { get; set; }
        public string Alfa1 { get; set; }
        public string Alfa2 { get; set; }
        public string Alfa3 { get; set; }
        public DateTime Fech1 { get; set; }
        public DateTime Fech2 { get; set; }
        public DateTime Fech3 { get; set; }
        public Decimal Num1 { get; set; }
        public Decimal Num2 { get; set; }
        public Decimal Num3 { get; set; }

        /// <summary>
        /// Dias de credito del cliente.
        /// </summary>
        public int DiasCredito { get; set; }

        /// <summary>
        /// Indica sí se calculan a partir de la fecha de compra o de una fecha fija.
        /// </summary>
        public bool EsDiasCreditoFijo { get; set; }

        /// <summary>
        /// Clave del corte de restaurante que obtiene de esta venta
        /// </summary>
        public int CveCorte { get; set; }

        /// <summary>
        /// Clave de la mesa de restaurante que se toma en esta venta
        /// </summary>
        public int CveMesa { get; set; }

        public int NumeroPersonas { get; set; }

        /// <summary>
        /// Propiedad para guardar la Fecha de Pago de la Cuenta por Cobrar que nos generara esta venta
        /// </summary>
        public DateTime FechaPago { get; set; }

        /// <summary>
        /// Propiedad para guardar la clave de la venta que se quiere vincular a la nota de credito para cruzar saldos
        /// </summary>
        public int CveNCaVincular { get; set; }

        /// <summary>
        /// Guarda el folio del SAT del xml de la venta
        /// </summary>
        public String FolioFiscal { get; set; }
        /// <summary>
        /// Guarda el Número de Serie del Certificado del Emisor guardado en el XML del CFDi
        /// </summary>
        public String NoSerieCertificado { get; set; }
        /// <summary>
        /// Guarda el Sello Digital del CFDi guardado en el XML y este nos devuelve el PAC
        /// </summary>
        public String SelloCFDi { get; set; }
        /// <summary>
        /// Guarda el Sello Digital del SAT que nos devuelve el Web Service de Timbrar.
        /// </summary>
        public String SelloSAT { get; set; }
        /// <summary>
        /// Guarda fecha y hora en que se genero el comprobante en la estructura de la venta.
        /// </summary>
        public DateTime FechaEmision { get; set; }
        /// <summary>
        /// Guarda fecha y hora en que se certifico el comprobante.
        /// </summary>
        public DateTime FechaCertificacion { get; set; }
        /// <summary>
        /// Guarda el No. de Serie del Certificado del Emisor del CFDi
        /// </summary>
        public String NoSerieCertificadoContribuyente { get; set; }
        public String NumeroCuenta { get; set; }
        public String DescripcionContrato { get; set; }
        public String NumeroDescripcionContrato { get; set; }


        /// <summary>
        /// Clave del complemento especial que se agrega para timbrar las facturas de menudeo (restaurante) de lujo catering
        /// </summary>
        public int CveComplementoTimbrado { get; set; }

        /// <summary>
        /// Factura never creates these nested objects, so ComplementoINE, FemsaFactura,
        /// ClienteSucursal and EnviarA are null until assigned.
        /// </summary>
        public ComplementoINE ComplementoINE { get; set; }
        public FemsaFactura FemsaFactura { get; set; }

        /// <summary>
        /// Sucursal que pertenece la venta
        /// </summary>
        public SucursalModel ClienteSucursal { get; set; }

        /// <summary>
        /// Informacion de envio de la venta
        /// </summary>
        public EnviarAModel EnviarA { get; set; }

        /// <summary>
        /// Guarda la clave de la venta a la que pertenecen los pedidos vinculados
        /// </summary>
        public int CvePedido { get; set; } = -1;
        /// <summary>
        /// Almacena la Venta de Salida de Almacen del Contrato de la cuál fue el pedido
        /// </summary>
        public int CvePedidoA { get; set; } = -1;
        /// <summary>
        /// Almacena la Venta del Pedido2 de la cuál fue la cual es de donde se importo la nota de venta
        /// </summary>
        public int CvePedido2 { get; set; } = -1;
        /// <summary>
        /// These keys default to -1, while the keys declared earlier start at 0. A check for an
        /// unset value therefore has to compare against the right default for each property.
        /// OrdenCompra likewise starts as the text "-1", not as an empty string.
        /// </summary>
        public int CveAlmacenTraspasoOrigen { get; set; } = -1;
        public int CveAlmacenTraspasoDestino { get; set; } = -1;
        public int EsDevolucionVenta { get; set; } = -1;
        public int EsInterno { get; set; } = -1;
        public int CveEmpresaCRM { get; set; } = -1;
        public string EmpresaCRM { get; set; } = "";
        public int CveOC { get; set; } = -1;
        /// <summary>
        /// Guarda la Clave de la cuenta (solo si no se paga de contado) a la que se pago la venta
        /// </summary>
        public int CveCuentaTerminal { get; set; } = -1;
        /// <summary>
        /// Clave la Venta Orden de Produccion a la se le hace la copia para generar esta venta remision modelo, usado cuando se pasan materiales al modelo.
        /// </summary>
        public int CveOrdenProduccion { get; set; } = -1;
        public int CveRemision { get; set; } = -1;
        public int CveCotizacion { get; set; } = -1;
        public int DevPed { get; set; } = -1;

        /// <summary>
        /// Guarda la addenda que se imprimira en este documento.
        /// </summary>
        public String Addenda { get; set; } = "";
        public int CveAlmacenRecepcionUsados { get; set; } = -1;

        /// <summary>
        /// Serie Folio de la venta
        /// </summary>
        public string Serie { get; set; } = "";
        /// <summary>
        /// Tipo de Amortizacion Anticipo (1) Total de Mercancia, solo en ventas con anticipos a favor
        /// </summary>
        public int CveTipoAmortizacionAnticipo { get; set; } = -1;
        /// <summary>
        /// GSDB de Clientes FORD de pedidos directamente recibidos del FordWeekManual
        /// </summary>
        public string FordGSDB { get; set; } = "";
        /// <summary>
        /// Número de ASN para Clientes especiales
        /// </summary>
        public string FordASN { get; set; } = "";
        /// <summary>
        /// Numero de Orden de Compra del Cliente
        /// </summary>
        public string OrdenCompra { get; set; } = "-1";
        /// <summary>
        /// Nos indica la clave del uso de la factura y de la clase, nacional o internacional
        /// </summary>
        public string UsoCFDI { get; set; } = "";
        /// <summary>
        /// Clave del Uso del CFDI del cliente
        /// </summary>
        public string ClaveUsoCFDI { get; set; } = "";
        /// <summary>
        /// Guarda la clave del tipo de relacion de esta factura con otra factura previa q no se cancelo
        /// </summary>
        public int CveTipoRelacion { get; set; } = -1;
        /// <summary>
        /// Clave de la relacion. Ej. La Factura Ingreso es la relacionada de la nota de credito.
        /// </summary>
        public int CveVentaRelacion { get; set; } = -1;

        /// <summary>
        /// Tipo de relación entre los CFDI
        /// </summary>
        public string TipoRelacion { get; set; }
        /// <summary>
        /// Lista de CFDi relacionados
        /// </summary>
        public List<string> UUIDRelacionados { get; set; }

        /// <summary>
        /// Importe pagado en este CFDI
        /// </summary>
        public decimal ImporteRelacion { get; set; }

        /// <summary>
        /// Bandera para indicarnos si esta NC es de amortizacion de anticipo.
        /// </summary>
        public bool EsNCAmortizacion { get; set; } = false;

        /// <summary>
        /// Kilometraje según complemento del carta porte
        /// </summary>
        public decimal Kilometraje { get; set; }

        public int CveTipoRetencion { get; set; }
    }
    /// <summary>
    /// Electoral complement data. Its strings start empty rather than null, and INEIdContabilidad
    /// starts at 0.
    /// </summary>
    [System.Serializable()]
    public class ComplementoINE
    {
        /// <summary>
        /// Obtenido del Web Service del INE
        /// </summary>
        public int INEIdContabilidad { get; set; }
        /// <summary>
        /// Ordinario o Precampaña
        /// </summary>
        public string INETipoProceso { get; set; } = "";
        /// <summary>
        /// Obtenido del Web Service del INE
        /// </summary>
        public string INETipoComite { get; set; } = "";
        /// <summary>
        /// Obtenido del Web Service del INE
        /// </summary>
        public string INEEntidad { get; set; } = "";
    }
    [System.Serializable()]
    public class FemsaFactura
    {
        /// <summary>
        /// The constructor sets nothing, so every string stays null, AplicaFEMSA false and the
        /// numbers 0 until they are filled in.
        /// </summary>
        public FemsaFactura()
        {
        }

        public bool AplicaFEMSA { get; set; }
        public string FEMSA_NumSociedad { get; set; }
        public string FEMSA_NumProveedor { get; set; }
        public string FEMSA_Mail { get; set; }
        public int FEMSA_Version { get; set; }
        public long FEMSA_NumPedido { get; set; }
        public string FEMSA_NumEntrada { get; set; }
        public string FEMSA_NumRemision { get; set; }
        public string FEMSA_NumSocio { get; set; }
        public string FEMSA_CentroCosto { get; set; }
        public string FEMSA_IPeriodoLiquidacion { get; set; }
        public string FEMSA_FPeriodoLiquidacion { get; set; }
        public string FEMSA_CodRetencion1 { get; set; }
        public string FEMSA_CodRetencion2 { get; set; }
    }

    [System.Serializable()]
    public class SucursalModel
    {
        /// <summary>
        /// Unlike SubProyectoModel, this constructor does not call SetDefaultValues. Every string
        /// here is therefore null until it is set or until a derived class calls the protected
        /// SetDefaultValues.
        /// </summary>
        public SucursalModel()
        {

        }

        /// <summary>
        /// Resets the address and format fields to empty strings and IVA to 0. Direccion,
        /// TelefonoSucursal and ImprimeNombreSucursal keep whatever they held.
        /// </summary>
        protected void SetDefaultValues()
        {
            Calle = "";
            NoExt = "";
            NoInt = "";
            Colonia = "";
            Localidad = "";
            Municipio = "";
            Estado = "";
            Pais = "";
            CP = "";
            IVA = 0;
            Serie = "";
            TipoFormato = "";
            FormatoFactura = "";
            Sucursal = "";
            CorreoSucursal = "";
        }

        public string LugarExp
        {
            // The result always has nine parts joined by commas. string.Join writes a null or
            // empty part as nothing, so missing fields leave adjacent commas: only Calle "A" and
            // CP "B" set gives "A,,,,,,,,B". Direccion and TelefonoSucursal are not included.
            get { return string.Join(",", new string[] { Calle, NoExt, NoInt, Colonia, Localidad, Municipio, Estado, Pais, CP }); }
        }

        public int CveSucursal { get; set; }
        public string Calle { get; set; }
        public string Direccion { get; set; }
        public string NoExt { get; set; }
        public string NoInt { get; set; }
        public string Colonia { get; set; }
        public string Localidad { get; set; }
        public string Municipio { get; set; }
        public string Estado { get; set; }
        public string Pais { get; set; }
        public string CP { get; set; }
        public decimal IVA { get; set; }
        public string Serie { get; set; }
        public string TipoFormato { get; set; }
        public string FormatoFactura { get; set; }
        public string Sucursal { get; set; }
        public string CorreoSucursal { get; set; }
        public string TelefonoSucursal { get; set; }

        /// <summary>
        /// Nos indica si se imprimira en la factura el nombre de la sucursal para que el cliente vea en donde le hicieron la venta, solo aplicara para ventas con facturas.
        /// </summary>
        public string ImprimeNombreSucursal { get; set; }
    }

    [System.Serializable()]
    public class SubProyectoModel
    {
        /// <summary>
        /// Subproject data used for the place of issue and, through its offsets, for the local
        /// issue time in Factura.FechaCP. The constructor applies SetDefaultValues, so the strings
        /// it lists start empty.
        /// </summary>
        public SubProyectoModel()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// Direccion and ImprimeNombre are not reset here and stay null.
        /// </summary>
        protected void SetDefaultValues()
        {
            Calle = "";
            NoExt = "";
            NoInt = "";
            Colonia = "";
            Localidad = "";
            Municipio = "";
            Estado = "";
            Pais = "";
            CP = "";
            IVA = 0;
            Serie = "";
            TipoFormato = "";
            FormatoFactura = "";
            SubProyecto = "";
            Correo = "";
            Telefono = "";
            // Both seasons default to -7, so FechaCP gives UTC minus seven hours all year unless
            // the subproject loads different values.
            UTCOffsetVerano = -7;
            UTCOffsetInvierno = -7;
        }

        public string LugarExp
        {
            // Works like SucursalModel.LugarExp but adds the subproject name as a tenth part. Null
            // parts still leave adjacent commas.
            get { return string.Join(",", new string[] { Calle, NoExt, NoInt, Colonia, Localidad, Municipio, Estado, Pais, CP, SubProyecto }); }
        }

        public int CveSubProyecto { get; set; }
        public string Calle { get; set; }
        public string Direccion { get; set; }
        public string NoExt { get; set; }
        public string NoInt { get; set; }
        public string Colonia { get; set; }
        public string Localidad { get; set; }
        public string Municipio { get; set; }
        public string Estado { get; set; }
        public string Pais { get; set; }
        public string CP { get; set; }
        public decimal IVA { get; set; }
        public string Serie { get; set; }
        public string TipoFormato { get; set; }
        public string FormatoFactura { get; set; }
        public string SubProyecto { get; set; }
        public string Correo { get; set; }
        public string Telefono { get; set; }

        /// <summary>
        /// Indica el texto que imprimira para poder identificar mas facilmente el subproyecto de la poliza
        /// </summary>
        public string ImprimeNombre { get; set; }

        /// <summary>
        /// Indicara cuantas horas se le sumaran a la fecha utc en horario de verano para obtener la fecha local del centro del pais
        /// </summary>
        public int UTCOffsetVerano { get; set; }

        /// <summary>
        /// Indicara cuantas horas se le sumaran a la fecha utc en horario de invierno para obtener la fecha local del centro del pais
        /// </summary>
        public int UTCOffsetInvierno { get; set; }
    }


}
