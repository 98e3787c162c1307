/*
 * Registers one sale's warehouse delivery, or the warehouse side of its return, as inventory
 * movements written inside one read-committed TransactionLogic. AddEntregaAlmacen validates the
 * sale and the requested quantities, checks stock for outgoing deliveries, then runs its steps in
 * order: reservas and apartado transfers, guarantee pieces, reversal of reservas exits, the main
 * movement and its paired entry, return of apartado stock, status updates, a virtual-warehouse
 * movement, a bitácora event and an optional internal guide. The steps share the ok flag, the
 * sbText buffer and the tblAlmacenesPor table, so each relies on keys and rows left by earlier
 * ones. Pre-policy keys gathered on the way are posted through ASHX_SIGWeb only after a commit.
 */
using DalleTo.SIGAPI.External.SigWebForms;
using DalleTo.SIGAPI.Helpers;
using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.Acumuladores.Response;
using DalleTo.SIGAPI.Models.Inventarios.Response;
using DalleTo.SIGAPI.Models.OI.Request;
using DalleTo.SIGAPI.Models.Generales.Request;
using DalleTo.SIGAPI.Models.Generales.Response;
using DalleTo.SIGAPI.Models.Sistema.Response;
using DalleTo.SIGAPI.Models.Compras.Response;
using DalleTo.SIGAPI.Models.Inventarios.Base;
using DalleTo.SIGAPI.Models.Inventarios.Request;
using DalleTo.SIGAPI.Models.OC.Response;
using DalleTo.SIGAPI.Models.OI.Response;
using DalleTo.SIGAPI.Models.OrdendeProduccion.Response;
using Microsoft.Extensions.Options;
using MoreLinq;
using Newtonsoft.Json;
using SIGO_API.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DalleTo.SIGAPI.Services.Inventarios
{
    public partial class InventarioService : IInventarioService
    {
        /// <summary>
        /// Returns IsSuccess false with a user-facing message when validation rejects the sale or
        /// any step inside the transaction fails. Returns IsSuccess true, with an HTML Message and
        /// a plain-text MessageApp, only after Commit. Checks that run before the transaction
        /// return immediately. Failures inside it set ok and fall through to the end, where the
        /// message is taken from sbText. Exceptions raised inside the try are caught and their
        /// Message is returned. Exceptions raised earlier, such as from an empty GetEntregaAlmacen
        /// result, propagate to the caller.
        /// </summary>
        public ResponseModel<bool> AddEntregaAlmacen(RequestEntregaAlmacenAdd requestEntregaAlmacenAdd)
        {
            ResponseModel<bool> response = new ResponseModel<bool>();
            // Holds pre-policy keys in the order GenerarPrePoliza returned them. The list is
            // filled while the transaction is open but is read only after the method knows the
            // whole operation succeeded. On failure it is simply discarded, so a failed run never
            // posts any of the keys it had already gathered.
            List<int> cvePolizas = new List<int>();
            // Read once and reused throughout the method. TipoEstatus feeds only the cancellation
            // check below. EsVentaDevolucion is compared with literal 0 and 1 and with
            // EsVentaDevolucion enum members, and those comparisons choose tipoMovimiento, the
            // warehouse pair, the documents to filter and the final status update. Because it is
            // not re-read, the status change made at the start of the transaction does not affect
            // any of those decisions.
            var estatusVentaPorSurtir = _repositoryInventario.GetEstatusVentaPorSurtir(requestEntregaAlmacenAdd.CveVenta);
            // Rejects a cancelled sale, or one whose return state is already
            // DevolucionPendienteConfirmar or DevolucionProceso. The transaction below sets
            // DevolucionProceso as its first write, so a sale already being processed by another
            // call, or left awaiting confirmation, is turned away here before any movement is
            // written.
            if (estatusVentaPorSurtir.TipoEstatus == (long)EstatusVenta.Cancelada ||
                estatusVentaPorSurtir.EsVentaDevolucion.Contiene(
                (long)EsVentaDevolucion.DevolucionPendienteConfirmar,
                (long)EsVentaDevolucion.DevolucionProceso
                ))
            {
                response.Message =
                    "No se puede surtir esta venta, verifique que no esté cancelada o ya tiene registrado su movimiento en almacen";
                response.IsSuccess = false;
                return response;
            }

            //VALIDACIÓN SURTIR TODAS LAS SERIES/LOTES AL INGRESAR A ALMACÉN
            if (_repositoryUsuario.GetUsuariosProcesos(requestEntregaAlmacenAdd.CveUsuario, -1)
                .TienePermisoProceso((int) UsuarioPermiso.VentasSurtirIncompleto))
            {
                foreach (var item in requestEntregaAlmacenAdd.ListConcepto)
                {
                    // The comparison is exact decimal equality, so any difference in either
                    // direction rejects the request. For example, CantidadF 5 with
                    // CantidadAEntregar 4.5 returns the message below, and so does
                    // CantidadAEntregar 6. The method returns on the first mismatching concept.
                    if (item.CantidadF != item.CantidadAEntregar)
                    {
                        response.Message =
                            "En la factura no se han especificado todos los productos a entregar, favor de especificarlos para poder dar salida.";
                        response.IsSuccess = false;
                        return response;
                    }
                }
            }
            

            // The first row of this list supplies TipoDocto, CveCliente, CveVendedor,
            // CveSubProyecto, CveContrato, the transfer warehouses and SerieFolio for every later
            // step. The code reads it through FirstOrDefault without a null check, so an empty
            // list throws a NullReferenceException right here. That exception is raised outside
            // the try block and therefore reaches the caller.
            var listResponseEntregaAlmacen = _repositoryInventario.GetEntregaAlmacen(
                requestEntregaAlmacenAdd.CveVenta,
                false,
                requestEntregaAlmacenAdd.CveAlmacen,
                requestEntregaAlmacenAdd.CveEmpresa);
            // Full delivery is required for returns and for documents whose TipoDocto matches
            // "Ped", except for a return whose TipoDocto matches "Rem". For example,
            // EsVentaDevolucion 1 with "Rem" makes the inner condition false, so no quantity check
            // runs. EsVentaDevolucion 0 with "Ped" requires every concept to match exactly.
            // EsVentaDevolucion 0 with "Ing" skips the check.
            if (estatusVentaPorSurtir.EsVentaDevolucion == 1 ||
                listResponseEntregaAlmacen
                    .FirstOrDefault()
                    .TipoDocto
                    .Contiene("Ped"))
            {
                if (!(estatusVentaPorSurtir.EsVentaDevolucion == 1 &&
                      listResponseEntregaAlmacen
                          .FirstOrDefault()
                          .TipoDocto
                          .Contiene("Rem")))
                {
                    foreach (var item in requestEntregaAlmacenAdd.ListConcepto)
                    {
                        if (
                            item.CantidadF
                            !=
                            item.CantidadAEntregar
                            )
                        {
                            response.Message = "Es necesario surtir todos los productos. Por favor rectifique y vuelva a intentar.";
                            response.IsSuccess = false;
                            return response;
                        }
                    }

                }
            }


            // Every write from here on runs inside this transaction. The only call to Commit is
            // guarded by ok being false. The stock-shortage return, every path that sets ok, and
            // any exception all leave the using block without reaching Commit.
            using (TransactionLogic transaction =
                new TransactionLogic(System.Transactions.IsolationLevel.ReadCommitted))
            {
                // The return state is set to DevolucionProceso before any movement is written, and
                // the boolean result of that call is not checked. The final state is written near
                // the end: DevolucionPendienteConfirmar for EsVentaDevolucion 1, or Venta for 0.
                // For any other value no final update runs.
                _repositoryVentas.UpdateVentasDevolucionAlmacen(
                    (long)EsVentaDevolucion.DevolucionProceso,
                    requestEntregaAlmacenAdd.CveVenta);
                // Movement keys start at -1, so later tests of the form "> 0" and "< 1" tell
                // whether a step actually created its movement. cveMovimientoSalida and
                // folio_salida hold the main movement. Both feed the bitácora link, the success
                // message and the virtual-warehouse step.
                long cveMovimientoSalida = -1;
                long folio_salida = -1;              
                // Despite its name, ok is the failure flag. Any step that fails sets it to true
                // and usually appends a message to sbText. Each later step is guarded by !ok, and
                // only ok == false reaches Commit and a success response.
                var ok = false;
                // Collects the stock-shortage list, or the text of each failure, and becomes
                // response.Message when ok ends up true. AppendFormat adds no separator, so
                // several failure messages run together in one string. GenerarPrePoliza also
                // receives this builder by ref.
                StringBuilder sbText = new StringBuilder();
                long CveMovimientoGarantia = -1;
                long CveMovimientoEntradaGarantia = -1;
                long CveMovimientoVirtual = -1;
                // Holds one row for each transfer movement created during the run: the warehouse,
                // exit key and folio, an optional paired entry key and folio, a CveTipoAlmacen tag
                // and the exit concept. Steps look rows up by CveAlmacen to reuse a movement, and
                // select by tag or by concept to create paired entries or pre-policies. The
                // success message lists the rows. Rows added when apartado stock is returned leave
                // CveTipoAlmacen null, and a later "IS NULL" select relies on that.
                DataTable tblAlmacenesPor = new DataTable();
                tblAlmacenesPor.Columns.Add("CveAlmacen", typeof(long));
                tblAlmacenesPor.Columns.Add("Almacen",typeof(string));
                tblAlmacenesPor.Columns.Add("CveMovimientoSalida", typeof(long));
                tblAlmacenesPor.Columns.Add("FolioSalida", typeof(long));
                tblAlmacenesPor.Columns.Add("CveMovimientoEntrada",typeof(long));
                tblAlmacenesPor.Columns.Add("FolioEntrada", typeof(long));
                tblAlmacenesPor.Columns.Add("CveTipoAlmacen", typeof(long));
                tblAlmacenesPor.Columns.Add("CveConceptoMovimientoSalida", typeof(long));
                // CveMovimientoEntradaSalidaVirtual is scratch storage written by several steps,
                // each for its own movements. Whatever value it holds last is passed as the
                // related movement in the reservas reversal and stored on the internal shipping
                // guide detail. It stays -1 when no step assigned it.
                long CveMovimientoEntradaSalidaVirtual = -1;
                long folio_salidaVirtual = -1;
                long CveMovimientoEntrada = -1;
                long CveMovimientoSalidaSalidaVirtual2 = -1;
                long folio_salidaVirtual2 = -1;
                // Only read when the success message is built, where its rows filtered to
                // CveTipoAlmacen 8 are listed.
                var tblConceptosVirtual = new DataTable();
                tblConceptosVirtual.Columns.Add("CveAlmacen", typeof(long));
                tblConceptosVirtual.Columns.Add("Almacen", typeof(string));
                tblConceptosVirtual.Columns.Add("CveMovimientoEntrada", typeof(long));
                tblConceptosVirtual.Columns.Add("FolioEntrada", typeof(long));
                tblConceptosVirtual.Columns.Add("CveTipoAlmacen", typeof(long));
                tblConceptosVirtual.Columns.Add("CveConceptoMovimientoSalida", typeof(long));
                try
                {

                    // Company feature flags are read as strings, and a step is enabled only when
                    // Funcionalidad returns exactly "1". This method reads four of them:
                    // AlmacenMovimientoCveClienteGenerico,
                    // AlmacenSalidaIngAlmacenExistenciaVirtual, AlmacenConceptoImperavi and
                    // AlmacenSalidaProductoCostoEquivalente.
                    var empresaFuncionalidad = _repositoryEmpresa.GetEmpresaFuncionalidad(requestEntregaAlmacenAdd.CveEmpresa);
                    // tipoMovimiento is 1 only when TipoDocto matches any of "Rem", "Ing", "Ped",
                    // "PeC" or "Ant" and EsVentaDevolucion is 0. Every other case gives 2. For
                    // example, "Ing" with EsVentaDevolucion 0 gives 1, while "Ing" with
                    // EsVentaDevolucion 1, or "Dev" with 0, gives 2. Some later checks use the
                    // literal 1 or 2 and others compare with TipoDocumentoMovimiento members.
                    var tipoMovimiento = listResponseEntregaAlmacen.FirstOrDefault().TipoDocto.Contiene(
                        "Rem", "Ing", "Ped", "PeC", "Ant") &&
                                        (estatusVentaPorSurtir.EsVentaDevolucion == 0) ? 1 : 2;
                    if (tipoMovimiento == 1)
                    {
                        //SOLO SE VALIDA LAS EXISTENCIAS PARA LAS OPERACIONES DE SALIDA
                        var cveCli_realParaUsar = empresaFuncionalidad.Funcionalidad((long)EmpresaFuncionalidad.AlmacenMovimientoCveClienteGenerico) == "1" ? -1 : listResponseEntregaAlmacen.FirstOrDefault().CveCliente;
                        // Builds one concept element per requested line as XML text. Lote and
                        // Serie are passed through SecurityElement.Escape, which replaces &, <, >,
                        // quotes and apostrophes, so they cannot break the attribute quoting.
                        // Missing or inapplicable lote, serie or section are sent as -1, and a
                        // missing expiry date as 1900-01-01.
                        var requestXml = new StringBuilder();
                        requestXml.Append("<conceptos>");
                        string lote = "";
                        string serie = "";
                        long cveSeccion = -1;
                        foreach (var item in requestEntregaAlmacenAdd.ListConcepto)
                        {
                            var caducidad = item.AplicaCaducidad ? item.FechaCaducidad : new DateTime(1900, 1, 1);
                            lote = item.AplicaLote && !string.IsNullOrEmpty(item.Lote) ? System.Security.SecurityElement.Escape(item.Lote) : "-1";
                            serie = item.AplicaSerie && !string.IsNullOrEmpty(item.Serie) ? System.Security.SecurityElement.Escape(item.Serie) : "-1";
                            cveSeccion = item.AplicaSeccion && item.CveSeccionAlmacen > 0 ? item.CveSeccionAlmacen : -1;
                            // AppendFormat uses the current culture. The decimal separator in
                            // Cantidad, and the "/" in the yyyy/MM/dd custom format, which .NET
                            // treats as the culture's date separator, both follow the server's
                            // culture settings. The space after "Cantidad=" is still valid XML.
                            requestXml.AppendFormat("<concepto CvePS=\"{0}\" CveUM=\"{1}\" Cantidad= \"{2}\" CveSeccionAlmacen=\"{3}\" Serie=\"{4}\" Lote=\"{5}\" FechaCaducidad=\"{6}\"></concepto>"
                                , item.CvePS, item.CveUM, item.CantidadAEntregar, cveSeccion, serie, lote, caducidad.ToString("yyyy/MM/dd"));
                        }
                        requestXml.Append("</conceptos>");
                        var anyRows = false;
                        // ExcluyeApartados is 1 only for TipoEntrega EntregaCliente and -1
                        // otherwise. The subproject and vendor come from the first sale row, and
                        // the client is cveCli_realParaUsar.
                        var requestExistenciasPSXMLGet = new RequestExistenciasPSXMLGet()
                        {
                            CveAlmacen = requestEntregaAlmacenAdd.CveAlmacen,
                            CveCliente = cveCli_realParaUsar,
                            CveEmpresa = requestEntregaAlmacenAdd.CveEmpresa,
                            CveSubProyecto = listResponseEntregaAlmacen.FirstOrDefault().CveSubProyecto,
                            CveUsuario = requestEntregaAlmacenAdd.CveUsuario,
                            CveVendedor = listResponseEntregaAlmacen.FirstOrDefault().CveVendedor,
                            ExcluyeApartados = requestEntregaAlmacenAdd.TipoEntrega == (int)TipoEntregaEntregaAlmacen.EntregaCliente ? 1 : -1,
                            Fecha = requestEntregaAlmacenAdd.Fecha,
                            XML = requestXml.ToString(),

                        };
                        // Every row returned is treated as a product without enough stock and is
                        // listed with its CodigoPS and Existencia. A null result also blocks the
                        // delivery, but with no product lines in the message. Only an empty,
                        // non-null list lets the delivery continue.
                        var listReponseExistenciasPSXMLGet = _repositoryInventario.GetExistenciasPSXML(requestExistenciasPSXMLGet);
                        if (listReponseExistenciasPSXMLGet != null)
                            foreach (var item in listReponseExistenciasPSXMLGet)
                            {
                                anyRows = true;
                                sbText.AppendFormat(" - {0} Existencia: {1:#,##0.##} {2}", item.CodigoPS, item.Existencia,
                                    Environment.NewLine);
                            }
                        else
                        {
                            anyRows = true;
                        }

                        // Leaves through return, so the DevolucionProceso write made at the start
                        // of the transaction is not committed.
                        if (anyRows)
                        {
                            response.Message = string.Format(
                                "Lo(s) siguiente(s) Productos no tienen existencia suficiente:{0}{1}{2}",
                                Environment.NewLine, Environment.NewLine, sbText.ToString());
                            response.IsSuccess = false;
                            return response;
                        }
                    }

                    //Se realiza el movimiento en almacén
                    var cveAlmacenDestinoVirtual = estatusVentaPorSurtir.EsVentaDevolucion == 1 &&
                                                   listResponseEntregaAlmacen
                                                       .FirstOrDefault()
                                                       .TipoDocto != "Rem"
                        ? listResponseEntregaAlmacen
                            .FirstOrDefault().CveAlmacenTraspasoOrigen
                        : listResponseEntregaAlmacen
                            .FirstOrDefault().CveAlmacenTraspasoDestino;

                    // existsIngresoDesdeOC and inv_mov are filled only on the branch below. In
                    // every other case inv_mov stays an empty list, so any later loop over it does
                    // nothing. cveAlmacenDestinoVirtual, computed just above, takes
                    // CveAlmacenTraspasoOrigen for a return whose TipoDocto is not exactly "Rem",
                    // and CveAlmacenTraspasoDestino otherwise.
                    var existsIngresoDesdeOC = false;
                    var inv_mov = new List<ResponseInv_MovGet>();
                    //Ir a almacen para consultar los conceptos
                    if (tipoMovimiento == (int)TipoDocumentoMovimiento.Salida)
                    {
                        //obtener los movimientos/conceptos
                        inv_mov = _repositoryInventario.GetInv_Mov(requestEntregaAlmacenAdd.CveVenta, requestEntregaAlmacenAdd.CveEmpresa);
                        // Keeps only movements that carry a product, dropping rows with CvePS 0 or
                        // negative, before they are narrowed by document type.
                        inv_mov = inv_mov.Where(x => x.CvePS > 0).ToList();
                        // The switch compares TipoDocto for exact equality, unlike the Contiene
                        // checks used elsewhere. Each case keeps only the movement concepts that
                        // the document type is matched with.
                        switch (listResponseEntregaAlmacen
                            .FirstOrDefault()
                            .TipoDocto)
                        {
                            // "Ing" and "Ped" keep concepts 3 and 40.
                            case "Ing":
                            case "Ped":
                                inv_mov = inv_mov
                                    .Where(x => x.CveConcepto.Contiene(3L, 40L)).ToList();
                                break;
                            // A "Dev" document keeps concept 18 when the sale is a return, and
                            // concepts 3 and 40 otherwise.
                            case "Dev":
                                if (estatusVentaPorSurtir.EsVentaDevolucion == 1)
                                {
                                    //NOTA DE CREDITO LIGADA A REMISIONES
                                    inv_mov = inv_mov
                                        .Where(x => x.CveConcepto.Contiene(18L)).ToList();
                                }
                                else
                                {
                                    inv_mov = inv_mov
                                        .Where(x => x.CveConcepto.Contiene(3L, 40L)).ToList();
                                }
                                break;
                            // "DPe", and any TipoDocto not listed, keep only concept 9.
                            case "DPe":
                                inv_mov = inv_mov
                                    .Where(x => x.CveConcepto.Contiene(9L)).ToList();
                                break;
                            default:
                                inv_mov = inv_mov
                                    .Where(x => x.CveConcepto.Contiene(9L)).ToList();
                                break;
                        }

                        //se verifica si venia de entrada por OC
                        if (listResponseEntregaAlmacen
                                .FirstOrDefault()
                                .TipoDocto.Contiene("Ing")
                            && tipoMovimiento == (int)TipoDocumentoMovimiento.Salida)
                        {
                            // True when at least one of the filtered movements has concept 40.
                            // Later, in the concept selection, a tipoMovimiento 2 movement whose
                            // concept would be 18 is switched to 41 when this is true.
                            existsIngresoDesdeOC = inv_mov
                                                       .Count(x => x.CveConcepto == 40) > 0;
                        }
                    }

                    // compraOP is the quantity of one concept still to be transferred. salidaOP is
                    // the part taken from the current source warehouse. cantidadTraspasada totals
                    // the per-concept CantidadTraspaso values across the whole reservas step.
                    decimal salidaOP = 0;
                    decimal compraOP = 0;
                    decimal cantidadTraspasada = 0;

                    //Se traspasa lo que se va a surtir al almacén virtual de reservas
                    if (listResponseEntregaAlmacen.FirstOrDefault().TipoDocto.Contiene("Ing", "Rem")
                        && empresaFuncionalidad.Funcionalidad((long)EmpresaFuncionalidad.AlmacenSalidaIngAlmacenExistenciaVirtual) == "1"
                        && tipoMovimiento == 1)
                    {
                        // Concept 8 is used when TipoDocto matches "Rem", and 40 otherwise. The
                        // chosen value is stored in each row's CveConceptoMovimientoSalida. Rows
                        // with 40 later get pre-policies, and "Rem" documents get paired entries
                        // into the reservas warehouse.
                        var conceptoTraspaso = listResponseEntregaAlmacen.FirstOrDefault().TipoDocto.Contiene("Rem") ? 8 : 40;
                        foreach (var item in requestEntregaAlmacenAdd.ListConcepto)
                        {
                            // Looks up stock for this product in every warehouse for the sale's
                            // client and vendor, with apartados excluded and up to 10000 rows.
                            // Lote, serie, section and expiry follow the same "not applicable"
                            // defaults used in the XML check.
                            var requestExistenciasProducto =
                                new RequestExistenciasProducto()
                                {
                                    Caducidad = item.AplicaCaducidad ? item.FechaCaducidad : DateTime.MinValue,
                                    CveAlmacen = requestEntregaAlmacenAdd.CveAlmacen,
                                    CveCliente = listResponseEntregaAlmacen.FirstOrDefault().CveCliente,
                                    CveEmpresa = requestEntregaAlmacenAdd.CveEmpresa,
                                    CvePS = item.CvePS,
                                    CveSeccionAlmacen =
                                        item.AplicaSeccion ? item.CveSeccionAlmacen : -1,
                                    CveTipoAlmacen = (long)TipoDocumentoEntregaAlmacen
                                        .EntradaPOSISION,
                                    CveUnidadMedida = item.CveUM,
                                    CveVendedor = listResponseEntregaAlmacen.FirstOrDefault().CveVendedor,
                                    ExcluyeAdelantado = -1,
                                    ExcluyeApartados = 1,
                                    FechaMovto = requestEntregaAlmacenAdd.Fecha,
                                    Lote = item.AplicaLote ? item.Lote : "-1",
                                    Serie = item.AplicaSerie ? item.Serie : "-1",
                                    PendientePorSurtir = -1,
                                    RestringirAlmacenes = -1,
                                    TopSelect = 10000,
                                };
                            var responseExistenciasPS =
                                _repositoryInventario.GetExistenciasProducto(requestExistenciasProducto);
                            // A null stock response skips the transfer and goes to the else branch
                            // below, which fails the whole operation.
                            if (responseExistenciasPS != null)
                            {
                                //SE TRASPASA LA CANTIDAD QUE SE VA A SURTIR
                                compraOP = item.CantidadAEntregar;
                                // Source warehouses are consumed in the order the stock query
                                // returns them. Rows with no warehouse key or no positive
                                // ExistenciaFinal are skipped.
                                foreach (var itemPS in responseExistenciasPS.Where(x =>
                                    x.CveAlmacen > 0 &&
                                    x.ExistenciaFinal > 0))
                                {
                                    // Each source warehouse gets one transfer movement per run. If
                                    // a row for this CveAlmacen already holds a movement key of 1
                                    // or more, later concepts add their lines to that movement
                                    // instead of creating a new one.
                                    CveMovimientoEntradaSalidaVirtual = tblAlmacenesPor.FiltroPrimeroValor("CveMovimientoSalida",
                                            $"CveAlmacen = {itemPS.CveAlmacen}", "").ToLong();
                                    // The movement is created in the delivery warehouse, request
                                    // CveAlmacen, even though the row recorded for it is keyed on
                                    // itemPS.CveAlmacen, the source where stock was found. It also
                                    // carries the chosen transfer concept and the sale's contract.
                                    if (CveMovimientoEntradaSalidaVirtual < 1)
                                    {
                                        //ADD MOVIMIENTO EN ALMACEN
                                        var requestInvMov = new RequestInventarioADD(
                                            requestEntregaAlmacenAdd.CveAlmacen.ToEntero(),
                                            conceptoTraspaso,
                                            1
                                            , requestEntregaAlmacenAdd.Fecha,
                                            -1,
                                            requestEntregaAlmacenAdd.CveUsuario.ToEntero(),
                                            requestEntregaAlmacenAdd.CveEmpresa.ToEntero(),
                                            -1,
                                            requestEntregaAlmacenAdd.CveVenta.ToEntero(),
                                            -1,
                                            -1,
                                            -1,
                                            -1,
                                            -1,
                                            -1,
                                            -1,
                                            requestEntregaAlmacenAdd.Guia,
                                            -1,
                                            "",
                                            "",
                                            -1,
                                            -1,
                                            -1,
                                            -1,
                                            false,
                                            listResponseEntregaAlmacen.FirstOrDefault().CveContrato.ToEntero(),
                                            -1, "", -1, "", "", -1, -1, "", "", "", "", "", "", "", "", "", "", "RE/GSC3", -1, -1, -1);

                                        // guarda el movimiento
                                        var responseInvMov = _repositoryInventario.AddMovimiento(requestInvMov);
                                        // The returned key and folio are stored both here and in
                                        // the new table row, so the success message can show the
                                        // folio later.
                                        CveMovimientoEntradaSalidaVirtual = responseInvMov.CveMovimiento;
                                        folio_salidaVirtual = responseInvMov.FolioMovimiento;

                                        // A key below 1 means the movement was not created. The
                                        // code sets the failure flag, appends the message and
                                        // leaves the warehouse loop. The concept loop then stops
                                        // too, through the ok checks after it.
                                        if (CveMovimientoEntradaSalidaVirtual < 1)
                                        {
                                            ok = true;
                                            sbText.AppendFormat("Ocurrió un error al procesar los movimientos de traspaso de apartado. Por favor vuelva a intentar.");
                                            break;
                                        }

                                        // The row is tagged TipoConceptoAlmacen.Venta. The "Rem"
                                        // follow-up below selects rows by that tag to create
                                        // entries into the reservas warehouse.
                                        var r = tblAlmacenesPor.NewRow();
                                        r["Almacen"] = itemPS.Almacen;
                                        r["CveAlmacen"] = itemPS.CveAlmacen;
                                        r["CveMovimientoSalida"] = CveMovimientoEntradaSalidaVirtual;
                                        r["FolioSalida"] = folio_salidaVirtual;
                                        r["CveTipoAlmacen"] = (long)TipoConceptoAlmacen.Venta;
                                        r["CveConceptoMovimientoSalida"] = conceptoTraspaso;
                                        tblAlmacenesPor.Rows.Add(r);
                                    }

                                    // Takes the smaller of the remaining need and this warehouse's
                                    // stock. For example, with 8 still needed and 5 in the first
                                    // warehouse, salidaOP is 5. With 3 still needed and 10 in the
                                    // next warehouse, salidaOP is 3.
                                    salidaOP = itemPS.ExistenciaFinal > compraOP ? compraOP : itemPS.ExistenciaFinal;
                                    var requestMovimientoDetalleAdd = new RequestMovimientoDetalleAdd(
                                        CveMovimientoEntradaSalidaVirtual.ToEntero(),
                                        salidaOP,
                                        item.CveUM.ToEntero(),
                                        item.CvePS.ToEntero(),
                                        0,
                                        item.AplicaCaducidad
                                            ? item.FechaCaducidad
                                            : DateTime.MinValue,
                                        -1,
                                        item.AplicaSeccion
                                            ? item.CveSeccionAlmacen.ToEntero()
                                            : -1,
                                        item.AplicaSerie ? item.Serie : "-1",
                                        item.AplicaLote ? item.Lote : "-1",
                                        "",
                                        -1,
                                        -1,
                                        0,
                                        -1,
                                        -1,
                                        -1,
                                        -1,
                                        -1
                                        ,-1,""
                                    );

                                    var responseMovimientoDetallaeAdd =
                                        _repositoryInventario.AddMovimientoDetalle(requestMovimientoDetalleAdd);
                                    // A null detail result counts as failure. The code sets the
                                    // flag and leaves the warehouse loop.
                                    if (responseMovimientoDetallaeAdd == null)
                                    {
                                        ok = true;
                                        sbText.AppendFormat("Ocurrió un error al procesar los conceptos de traspaso de apartado. Por favor vuelva a intentar.");
                                        break;
                                    }
                                    // Continuing the example, 8 − 5 leaves 3, and then 3 − 3
                                    // leaves 0, which stops the search. Any need that is still
                                    // left after the last warehouse stays in the concept's pending
                                    // quantity.
                                    compraOP -= salidaOP;

                                    // CantidadTraspaso keeps growing across the reservas and
                                    // apartado steps. The main movement's line for this concept
                                    // later uses CantidadAEntregar minus this value.
                                    item.CantidadTraspaso += salidaOP;
                                    if (compraOP <= 0)
                                        break;

                                }

                                // Propagates a failure from the warehouse loop out of the concept
                                // loop.
                                if (ok)
                                    break;
                            }
                            else
                            {
                                // A null stock response sets the failure flag without adding any
                                // text to sbText.
                                ok = true;
                            }

                            // Only the reservas step adds to cantidadTraspasada. Apartado
                            // transfers raise item.CantidadTraspaso but are not counted in this
                            // total.
                            cantidadTraspasada += item.CantidadTraspaso;
                            if (ok)
                                break;
                        }
                        //Sólo se necesitarán tipo remisión si es una transferencia entre almacenes
                        if (listResponseEntregaAlmacen
                                .FirstOrDefault().TipoDocto == "Rem" &&
                            !ok)
                        {
                            //ENTRADA AL ALMACEN VIRTUAL DE RESERVAS
                            var requestAlmacenesGet = new RequestAlmacenesGet()
                            {
                                CveEmpresa = requestEntregaAlmacenAdd.CveEmpresa.ToEntero(),
                                CveSubProyecto = listResponseEntregaAlmacen.FirstOrDefault()
                                    .CveSubProyecto.ToEntero(),
                                CveTipoAlmacen = (int)TipoConceptoAlmacen.Reservas,
                                Modalidad = -1,
                            };
                            // Takes the first reservas-type warehouse for the sale's subproject.
                            // If the query returns none, FirstOrDefault yields null and reading
                            // cveAlmacen throws.
                            var cveAlmacenVirtualRevision =
                                _repositoryInventario.GetAlmacenes(requestAlmacenesGet)
                                    .FirstOrDefault().cveAlmacen;

                            // Picks only the rows the reservas transfer tagged as Venta, so rows
                            // added by other steps are ignored.
                            var conceptosReservas =
                                tblAlmacenesPor.Select(
                                    $"CveTipoAlmacen = {(int)TipoConceptoAlmacen.Venta}");

                            for (var i = 0; i < conceptosReservas.Length; i++)
                            {
                                var dr = conceptosReservas[i];
                                CveMovimientoEntradaSalidaVirtual = dr["CveMovimientoSalida"].ToString()
                                    .ToEntero();
                                // Concept 9 is written in the reservas warehouse. The delivery
                                // warehouse goes in the paired-warehouse slot, and the row's exit
                                // movement goes in the related-movement slot. The vendor, client
                                // and contract come from the sale.
                                var requestMovimientoAlmacenAdd =
                                    new RequestInventarioADD(cveAlmacenVirtualRevision.ToEntero(),
                                        9,
                                        1,
                                        requestEntregaAlmacenAdd.Fecha, -1,
                                        requestEntregaAlmacenAdd.CveUsuario.ToEntero(),
                                        requestEntregaAlmacenAdd.CveEmpresa.ToEntero(), -1,
                                        requestEntregaAlmacenAdd.CveVenta.ToEntero(), -1, -1,
                                        -1, -1, -1, -1, -1, requestEntregaAlmacenAdd.Guia,
                                        requestEntregaAlmacenAdd.CveAlmacen.ToEntero(), "", "",
                                        CveMovimientoEntradaSalidaVirtual.ToEntero(), -1,
                                        listResponseEntregaAlmacen.FirstOrDefault()
                                            .CveVendedor.ToEntero(),
                                        listResponseEntregaAlmacen.FirstOrDefault()
                                            .CveCliente.ToEntero(), false,
                                        listResponseEntregaAlmacen.FirstOrDefault()
                                            .CveContrato.ToEntero(), -1, "", -1, "", "", -1,
                                        -1, "", "", "", "", "", "", "", "", "", "", "RE/G4", -1, -1, -1);

                                var responseInventarioADD =
                                    _repositoryInventario.AddMovimiento(
                                        requestMovimientoAlmacenAdd);
                                CveMovimientoSalidaSalidaVirtual2 =
                                    responseInventarioADD.CveMovimiento;
                                folio_salidaVirtual2 = responseInventarioADD.FolioMovimiento;
                                // The new entry key and folio are written to the row before they
                                // are validated, so a failed key of 0 or less can still be shown
                                // in the row.
                                dr["CveMovimientoEntrada"] = CveMovimientoSalidaSalidaVirtual2;
                                dr["FolioEntrada"] = folio_salidaVirtual2;
                                if (CveMovimientoSalidaSalidaVirtual2 < 1)
                                {
                                    ok = true;
                                    sbText.AppendFormat(
                                        "Ocurrió un error al procesar los movimientos de traspaso de apartado. Por favor vuelva a intentar.");
                                    break;
                                }

                                // Copies every detail line of the transfer exit into the new
                                // entry, keeping quantity, unit, product, price, lot data,
                                // cveMovimientoDetalle and cveVentaDetalle. The result is that the
                                // entry mirrors the exit line for line.
                                var requestInvMovD = new RequestInv_MovimientosDetalleGet(
                                    CveMovimientoEntradaSalidaVirtual.ToEntero(),
                                    requestEntregaAlmacenAdd.CveEmpresa.ToEntero(),
                                    -1, -1);
                                var responseInvMovimientosDetalleGets = _repositoryInventario
                                    .GetMovimientosDetalle(requestInvMovD);
                                foreach (var itemMovDetalle in responseInvMovimientosDetalleGets)
                                {
                                    var requestMovimientoDetalleAdd =
                                        new RequestMovimientoDetalleAdd(CveMovimientoSalidaSalidaVirtual2.ToEntero(),
                                            itemMovDetalle.cantidad,
                                            itemMovDetalle.cveUM,
                                            itemMovDetalle.cvePS,
                                            itemMovDetalle.pU,
                                            itemMovDetalle.aplicaCaducidad ? itemMovDetalle.fechaCaducidad : DateTime.MinValue,
                                            itemMovDetalle.cveAF,
                                            itemMovDetalle.aplicaSeccion ? itemMovDetalle.cveSeccionAlmacen.ToEntero() : -1,
                                            itemMovDetalle.aplicaSerie ? itemMovDetalle.serie : "-1",
                                            itemMovDetalle.aplicaLote ? itemMovDetalle.lote : "-1",
                                            "",
                                            itemMovDetalle.cveMovimientoDetalle,
                                            -1,
                                            0,
                                            -1,
                                            -1,
                                            itemMovDetalle.cveVentaDetalle,
                                            -1,
                                            -1,
                                            -1, ""
                                        );

                                    var responseMovimientoDetallaeAdd =
                                        _repositoryInventario.AddMovimientoDetalle(
                                            requestMovimientoDetalleAdd);
                                    if (responseMovimientoDetallaeAdd == null)
                                    {
                                        ok = true;
                                        sbText.AppendFormat(
                                            "Ocurrió un error al procesar los conceptos de traspaso de apartado. Por favor vuelva a intentar.");
                                        break;
                                    }

                                    if (ok)
                                        break;
                                }
                            }
                        }
                    }

                    // Generates one pre-policy for each exit movement recorded with concept 40,
                    // meaning non-"Rem" reservas transfers. The first key of 0 or less becomes a
                    // failure and stops the loop.
                    if (!ok)
                        foreach (DataRow r in tblAlmacenesPor.FiltraParametros("CveConceptoMovimientoSalida = 40", "", null).Rows)
                        {
                            var cveMovimientoPrePolizaSalida = GenerarPrePoliza(r["CveMovimientoSalida"].ToString().ToEntero(), tipoMovimiento, ref sbText, requestEntregaAlmacenAdd, listResponseEntregaAlmacen, estatusVentaPorSurtir, empresaFuncionalidad);
                            cvePolizas.Add(cveMovimientoPrePolizaSalida);
                            // GenerarPrePoliza reports failure as a key of 0 or less. That failed
                            // key has already been added to cvePolizas, but the list is only used
                            // after a success.
                            ok = cveMovimientoPrePolizaSalida <= 0;
                            if (ok) break;
                        }

                    decimal salidaApartado = 0;
                    decimal compraApartado = 0;
                    // The apartado transfer needs a vendor on the sale, plus either the
                    // generic-client flag or a real client. It runs only for outgoing movements,
                    // tipoMovimiento 1.
                    if (!ok && listResponseEntregaAlmacen.FirstOrDefault().CveVendedor > 0)
                    {
                        if (empresaFuncionalidad.Funcionalidad((long)EmpresaFuncionalidad.AlmacenMovimientoCveClienteGenerico) == "1"
                            || listResponseEntregaAlmacen.FirstOrDefault().CveCliente > 0)
                        {
                            if (tipoMovimiento == 1)
                            {
                                //Se traspasa lo apartado del cliente/vendedor hacia el almacén de la entrega
                                foreach (var item in requestEntregaAlmacenAdd.ListConcepto)
                                {
                                    // Same stock query as in the reservas step, with apartados
                                    // excluded and up to 10000 rows. Its results now feed the
                                    // apartado transfer instead.
                                    var requestExistenciasProducto =
                                        new RequestExistenciasProducto()
                                        {
                                            Caducidad = item.AplicaCaducidad ? item.FechaCaducidad : DateTime.MinValue,
                                            CveAlmacen = requestEntregaAlmacenAdd.CveAlmacen,
                                            CveCliente = listResponseEntregaAlmacen.FirstOrDefault().CveCliente,
                                            CveEmpresa = requestEntregaAlmacenAdd.CveEmpresa,
                                            CvePS = item.CvePS,
                                            CveSeccionAlmacen =
                                                item.AplicaSeccion ? item.CveSeccionAlmacen : -1,
                                            CveTipoAlmacen = (long)TipoDocumentoEntregaAlmacen
                                                .EntradaPOSISION,
                                            CveUnidadMedida = item.CveUM,
                                            CveVendedor = listResponseEntregaAlmacen.FirstOrDefault().CveVendedor,
                                            ExcluyeAdelantado = -1,
                                            ExcluyeApartados = 1,
                                            FechaMovto = requestEntregaAlmacenAdd.Fecha,
                                            Lote = item.AplicaLote ? item.Lote : "-1",
                                            Serie = item.AplicaSerie ? item.Serie : "-1",
                                            PendientePorSurtir = -1,
                                            RestringirAlmacenes = -1,
                                            TopSelect = 10000,
                                        };
                                    var responseExistenciasPS =
                                        _repositoryInventario.GetExistenciasProducto(requestExistenciasProducto);
                                    if (responseExistenciasPS != null)
                                    {
                                        compraApartado = item.CantidadAEntregar;
                                        foreach (var itemPS in responseExistenciasPS.Where(x =>
                                            x.CveAlmacen > 0 &&
                                            x.ExistenciaFinal > 0))
                                        {
                                            // The lookup is keyed only on CveAlmacen and searches
                                            // the same table as the reservas step. A source
                                            // warehouse already recorded there reuses that
                                            // movement, and this step adds its lines to it.
                                            CveMovimientoEntradaSalidaVirtual = tblAlmacenesPor.FiltroPrimeroValor("CveMovimientoSalida",
                                                $"CveAlmacen = {itemPS.CveAlmacen}", "").ToEntero();
                                            if (CveMovimientoEntradaSalidaVirtual < 1)
                                            {
                                                // Concept 8 is written in the source warehouse
                                                // itemPS.CveAlmacen, with the delivery warehouse as
                                                // the paired warehouse. The vendor, client and
                                                // contract come from the sale.
                                                var requestInvMov = new RequestInventarioADD(
                                                    itemPS.CveAlmacen.ToEntero(),
                                                    8,
                                                    1,
                                                    requestEntregaAlmacenAdd.Fecha, -1,
                                                    requestEntregaAlmacenAdd.CveUsuario.ToEntero(),
                                                    requestEntregaAlmacenAdd.CveEmpresa.ToEntero(), -1,
                                                    requestEntregaAlmacenAdd.CveVenta.ToEntero(), -1, -1,
                                                    -1, -1, -1, -1, -1, requestEntregaAlmacenAdd.Guia,
                                                    requestEntregaAlmacenAdd.CveAlmacen.ToEntero(), "", "",
                                                    CveMovimientoEntradaSalidaVirtual.ToEntero(), -1,
                                                    listResponseEntregaAlmacen.FirstOrDefault().CveVendedor.ToEntero(),
                                                    listResponseEntregaAlmacen.FirstOrDefault().CveCliente.ToEntero(), false,
                                                    listResponseEntregaAlmacen.FirstOrDefault().CveContrato.ToEntero(), -1, "", -1, "", "", -1,
                                                    -1, "", "", "", "", "", "", "", "", "", "", "RE/G3", -1, -1, -1);

                                                var responseInvMov = _repositoryInventario.AddMovimiento(requestInvMov);
                                                CveMovimientoEntradaSalidaVirtual = responseInvMov.CveMovimiento;
                                                folio_salidaVirtual = responseInvMov.FolioMovimiento;

                                                if (CveMovimientoEntradaSalidaVirtual < 1)
                                                {
                                                    ok = true;
                                                    sbText.AppendFormat("Ocurrió un error al procesar los movimientos de traspaso de apartado. Por favor vuelva a intentar.");
                                                    break;
                                                }

                                                // Tagged TipoConceptoAlmacen.Apartado with concept
                                                // 8. The success message later filters the table on
                                                // CveTipoAlmacen 9 and CveConceptoMovimientoSalida 8
                                                // to list movements.
                                                var r = tblAlmacenesPor.NewRow();
                                                r["Almacen"] = itemPS.Almacen;
                                                r["CveAlmacen"] = itemPS.CveAlmacen.ToString().ToEntero();
                                                r["CveMovimientoSalida"] = CveMovimientoEntradaSalidaVirtual;
                                                r["FolioSalida"] = folio_salidaVirtual;
                                                r["CveTipoAlmacen"] = (long)TipoConceptoAlmacen.Apartado;
                                                r["CveConceptoMovimientoSalida"] = 8;
                                                tblAlmacenesPor.Rows.Add(r);
                                            }

                                            // Uses the same min-of-need-and-stock rule as the
                                            // reservas step. For example, needing 4 with 6 in
                                            // stock gives 4, and the loop stops.
                                            salidaApartado = itemPS.ExistenciaFinal > compraApartado ? compraApartado : itemPS.ExistenciaFinal;
                                            var requestMovimientoDetalleAdd = new RequestMovimientoDetalleAdd(
                                                CveMovimientoEntradaSalidaVirtual.ToEntero(),
                                                salidaApartado,
                                                item.CveUM.ToEntero(),
                                                item.CvePS.ToEntero(),
                                                0,
                                                item.AplicaCaducidad
                                                    ? item.FechaCaducidad
                                                    : DateTime.MinValue,
                                                -1,
                                                item.AplicaSeccion
                                                    ? item.CveSeccionAlmacen.ToEntero()
                                                    : -1,
                                                item.AplicaSerie ? item.Serie : "-1",
                                                item.AplicaLote ? item.Lote : "-1",
                                                "",
                                                -1,
                                                -1,
                                                0,
                                                -1,
                                                -1,
                                                -1,
                                                -1,
                                                -1
                                                , -1, ""
                                            );

                                            var responseMovimientoDetallaeAdd =
                                                _repositoryInventario.AddMovimientoDetalle(requestMovimientoDetalleAdd);
                                            if (responseMovimientoDetallaeAdd == null)
                                            {
                                                ok = true;
                                                sbText.AppendFormat("Ocurrió un error al procesar los conceptos de traspaso de apartado. Por favor vuelva a intentar.");
                                                break;
                                            }
                                            compraApartado -= salidaApartado;

                                            item.CantidadTraspaso += salidaApartado;
                                            if (compraApartado <= 0)
                                                break;
                                        }

                                        // After the warehouse loop, success moves on to the next
                                        // concept and failure leaves the concept loop. This means
                                        // the statement that follows is reached only when the
                                        // stock response was null.
                                        if (!ok)
                                            continue;
                                        break;

                                    }
                                    // A null stock response for any concept fails the whole
                                    // operation, without adding a message.
                                    ok = true;
                                }

                                if (!ok)
                                {
                                    // Selects the rows whose CveTipoAlmacen equals 9 and pairs
                                    // each of them with an entry movement. The main movement later
                                    // reads those entry keys to copy lines, so this loop must run
                                    // first.
                                    var conceptosApartados = tblAlmacenesPor.Select("CveTipoAlmacen = 9");
                                    for (var i = 0; i < conceptosApartados.Length; i++)
                                    {
                                        var dr = conceptosApartados[i];
                                        CveMovimientoEntradaSalidaVirtual = dr["CveMovimientoSalida"].ToString().ToEntero();
                                        // Concept 9 is written in the delivery warehouse and
                                        // points to the row's exit movement as its related
                                        // movement.
                                        var requestMovimientoAlmacenAdd =
                                            new RequestInventarioADD(requestEntregaAlmacenAdd.CveAlmacen.ToEntero(),
                                                9,
                                                1,
                                                requestEntregaAlmacenAdd.Fecha, -1,
                                                requestEntregaAlmacenAdd.CveUsuario.ToEntero(),
                                                requestEntregaAlmacenAdd.CveEmpresa.ToEntero(), -1,
                                                requestEntregaAlmacenAdd.CveVenta.ToEntero(), -1, -1,
                                                -1, -1, -1, -1, -1, requestEntregaAlmacenAdd.Guia,
                                                requestEntregaAlmacenAdd.CveAlmacen.ToEntero(), "", "",
                                                CveMovimientoEntradaSalidaVirtual.ToEntero(), -1,
                                                listResponseEntregaAlmacen.FirstOrDefault().CveVendedor.ToEntero(),
                                                listResponseEntregaAlmacen.FirstOrDefault().CveCliente.ToEntero(), false,
                                                listResponseEntregaAlmacen.FirstOrDefault().CveContrato.ToEntero(), -1, "", -1, "", "", -1,
                                                -1, "", "", "", "", "", "", "", "", "", "", "RE/G4", -1, -1, -1);

                                        var responseInventarioADD = _repositoryInventario.AddMovimiento(requestMovimientoAlmacenAdd);
                                        CveMovimientoSalidaSalidaVirtual2 = responseInventarioADD.CveMovimiento;
                                        folio_salidaVirtual2 = responseInventarioADD.FolioMovimiento;
                                        // The entry key and folio are stored on the row before
                                        // they are checked. The main movement reads
                                        // CveMovimientoEntrada from these rows.
                                        dr["CveMovimientoEntrada"] = CveMovimientoSalidaSalidaVirtual2;
                                        dr["FolioEntrada"] = folio_salidaVirtual2;
                                        if (CveMovimientoSalidaSalidaVirtual2 < 1)
                                        {
                                            ok = true;
                                            sbText.AppendFormat(
                                                "Ocurrió un error al procesar los movimientos de traspaso de apartado. Por favor vuelva a intentar.");
                                            break;
                                        }

                                        var requestInvMovD = new RequestInv_MovimientosDetalleGet(
                                            CveMovimientoEntradaSalidaVirtual.ToEntero(),
                                            requestEntregaAlmacenAdd.CveEmpresa.ToEntero(),
                                            -1, -1);
                                        // Copies each line of the apartado exit into the entry,
                                        // keeping the detail and sale-detail keys.
                                        foreach (var itemMovDetalle in _repositoryInventario.GetMovimientosDetalle(requestInvMovD))
                                        {
                                            var requestMovimientoDetalleAdd =
                                                new RequestMovimientoDetalleAdd(CveMovimientoSalidaSalidaVirtual2.ToEntero(),
                                                    itemMovDetalle.cantidad,
                                                    itemMovDetalle.cveUM,
                                                    itemMovDetalle.cvePS,
                                                    itemMovDetalle.pU,
                                                    itemMovDetalle.aplicaCaducidad ? itemMovDetalle.fechaCaducidad : DateTime.MinValue,
                                                    itemMovDetalle.cveAF,
                                                    itemMovDetalle.aplicaSeccion ? itemMovDetalle.cveSeccionAlmacen.ToEntero() : -1,
                                                    itemMovDetalle.aplicaSerie ? itemMovDetalle.serie : "-1",
                                                    itemMovDetalle.aplicaLote ? itemMovDetalle.lote : "-1",
                                                    "",
                                                    itemMovDetalle.cveMovimientoDetalle,
                                                    -1,
                                                    0,
                                                    -1,
                                                    -1,
                                                    itemMovDetalle.cveVentaDetalle,
                                                    -1,
                                                    -1,
                                                    -1, ""
                                                );

                                            var responseMovimientoDetallaeAdd =
                                                _repositoryInventario.AddMovimientoDetalle(requestMovimientoDetalleAdd);
                                            if (responseMovimientoDetallaeAdd == null)
                                            {
                                                ok = true;
                                                sbText.AppendFormat(
                                                    "Ocurrió un error al procesar los conceptos de traspaso de apartado. Por favor vuelva a intentar.");
                                                break;
                                            }

                                            if (ok)
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    //Salida de las piezas ligadas a garantías
                    if (!ok &&
                        listResponseEntregaAlmacen
                            .FirstOrDefault().TipoDocto.Contiene("Ing", "Rem") &&
                        empresaFuncionalidad.Funcionalidad((long)EmpresaFuncionalidad.AlmacenConceptoImperavi) == "1" &&
                        tipoMovimiento == 1)
                    {
                        // This step runs for "Ing" or "Rem" outgoing deliveries when
                        // AlmacenConceptoImperavi is "1". The first SalidaPorImperavi warehouse of
                        // the subproject is read without a null check, so a missing warehouse
                        // throws.
                        var requestAlmacenesGet =
                            new RequestAlmacenesGet()
                            {
                                CveEmpresa = requestEntregaAlmacenAdd.CveEmpresa.ToEntero(),
                                CveSubProyecto = listResponseEntregaAlmacen.FirstOrDefault()
                                    .CveSubProyecto.ToEntero(),
                                CveTipoAlmacen = (int)TipoConceptoAlmacen.SalidaPorImperavi,
                                Modalidad = -1,
                            };
                        var cveAlmacenServiciosExternos =
                            _repositoryInventario.GetAlmacenes(requestAlmacenesGet).FirstOrDefault().cveAlmacen;

                        // A null list of guarantee details fails the operation. An empty list, or
                        // a warehouse key of 0 or less, skips the step with no error.
                        var garantias =
                            _repositoryAcumulador.GetGarantiasDetalle(
                                requestEntregaAlmacenAdd.CveVenta);
                        if (garantias != null)
                        {
                            if (garantias.Count > 0 && cveAlmacenServiciosExternos > 0)
                            {
                                // Concept 2 is written in that warehouse for the sale. It has no
                                // paired warehouse, client, vendor or contract.
                                var requestMovimientoAlmacenAdd =
                                    new RequestInventarioADD(
                                        cveAlmacenServiciosExternos.ToEntero(),
                                        2,
                                        1,
                                        requestEntregaAlmacenAdd.Fecha, -1,
                                        requestEntregaAlmacenAdd.CveUsuario.ToEntero(),
                                        requestEntregaAlmacenAdd.CveEmpresa.ToEntero(), -1,
                                        requestEntregaAlmacenAdd.CveVenta.ToEntero(), -1, -1,
                                        -1, -1, -1, -1, -1,
                                        requestEntregaAlmacenAdd.Guia,
                                        -1, "", "", -1,
                                        -1, -1, -1, false, -1, -1, "", -1, "", "",
                                        -1, -1, "", "", "", "", "", "", "", "", "", "", "RE/G5", -1, -1, -1);

                                var responseInventarioADD =
                                    _repositoryInventario.AddMovimiento(
                                        requestMovimientoAlmacenAdd);
                                CveMovimientoGarantia =
                                    responseInventarioADD.CveMovimiento;
                                // The guarantee's movement folio is stored in
                                // CveMovimientoEntradaGarantia. The success message prints that
                                // folio.
                                CveMovimientoEntradaGarantia =
                                    responseInventarioADD.FolioMovimiento;
                                if (CveMovimientoGarantia < 1)
                                {
                                    ok = true;
                                    sbText.AppendFormat(
                                        "Ocurrió un error al procesar los conceptos de traspaso de apartado. Por favor vuelva a intentar.");
                                }
                                else
                                {
                                    foreach (
                                        var item in garantias)
                                    {
                                        // Each guarantee detail becomes one line with its
                                        // Cantidad, unit, product and Importe as the price. No
                                        // lot, serie or expiry data is attached.
                                        var requestMovimientoDetalleAdd =
                                            new RequestMovimientoDetalleAdd(
                                                CveMovimientoGarantia.ToEntero(),
                                                item.Cantidad,
                                                item.CveUnidadMedida.ToEntero(),
                                                item.CvePS.ToEntero(),
                                                item.Importe,
                                                DateTime.MinValue,
                                                -1, -1, "", "", "", -1, -1, 0, -1, -1,
                                                -1, -1, -1, -1, ""
                                            );
                                        var responseMovimientoDetallaeAdd =
                                            _repositoryInventario.AddMovimientoDetalle(
                                                requestMovimientoDetalleAdd);
                                        if (responseMovimientoDetallaeAdd == null)
                                        {
                                            ok = true;
                                            sbText.AppendFormat(
                                                "Ocurrió un error al procesar los conceptos de traspaso de apartado. Por favor vuelva a intentar.");
                                            break;
                                        }

                                        if (ok)
                                            break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            ok = true;
                            sbText.AppendFormat(
                                "Ocurrió un error al procesar los conceptos de traspaso de apartado. Por favor vuelva a intentar.");
                        }
                    }

                    // Nothing in this method changes this value after it is set, so both the
                    // pending-quantity calculation and the per-line calculation subtract zero.
                    decimal cantidadPendienteReemplazo = 0;
                    //Devolución de lo que salió por el almacén de reservas
                    if (!ok && tipoMovimiento == 2 &&
                        empresaFuncionalidad.Funcionalidad((long)EmpresaFuncionalidad.AlmacenSalidaIngAlmacenExistenciaVirtual) == "1")
                    {
                        // Reverses Venta-tagged movements when the company uses the
                        // virtual-existence flag. inv_mov is filled only under the Salida
                        // comparison, so when that branch did not run this loop has nothing to
                        // process.
                        foreach (var itemMov in inv_mov.Where(x => x.CveTipoAlmacen == (long)TipoConceptoAlmacen.Venta))
                        {
                            // Concept 41 is written in the delivery warehouse, with the delivery
                            // warehouse also as the paired warehouse. The related movement is
                            // whatever CveMovimientoEntradaSalidaVirtual holds at this point, and
                            // the contract is -1.
                            var requestInvMov = new RequestInventarioADD(
                                requestEntregaAlmacenAdd.CveAlmacen.ToEntero(),
                                41,
                                1,
                                requestEntregaAlmacenAdd.Fecha, -1,
                                requestEntregaAlmacenAdd.CveUsuario.ToEntero(),
                                requestEntregaAlmacenAdd.CveEmpresa.ToEntero(), -1,
                                requestEntregaAlmacenAdd.CveVenta.ToEntero(), -1, -1,
                                -1, -1, -1, -1, -1, requestEntregaAlmacenAdd.Guia,
                                requestEntregaAlmacenAdd.CveAlmacen.ToEntero(), "", "",
                                CveMovimientoEntradaSalidaVirtual.ToEntero(), -1,
                                listResponseEntregaAlmacen.FirstOrDefault().CveVendedor.ToEntero(),
                                listResponseEntregaAlmacen.FirstOrDefault().CveCliente.ToEntero(), false,
                                -1, -1, "", -1, "", "", -1,
                                -1, "", "", "", "", "", "", "", "", "", "", "RE/G4", -1, -1, -1);

                            var responseInvMov = _repositoryInventario.AddMovimiento(requestInvMov);
                            var cveMovimientoDevolucion = responseInvMov.CveMovimiento;
                            var folioDevolucion = responseInvMov.FolioMovimiento;
                            if (cveMovimientoDevolucion < 1)
                            {
                                ok = true;
                                sbText.AppendFormat(
                                    "Ocurrió un error al procesar los conceptos de traspaso de apartado. Por favor vuelva a intentar.");
                            }
                            else
                            {
                                // Copies every line of the movement being reversed into the
                                // concept 41 movement, keeping the detail keys.
                                var requestInv_MovimientosDetalleGet =
                                    new RequestInv_MovimientosDetalleGet(
                                        itemMov.CveMovimiento.ToEntero(),
                                        requestEntregaAlmacenAdd.CveEmpresa.ToEntero(),
                                        -1, -1);
                                foreach (var itemMovimientoDetalle in _repositoryInventario.GetMovimientosDetalle(requestInv_MovimientosDetalleGet))
                                {
                                    var requestMovimientosDetalleAdd =
                                        new RequestMovimientoDetalleAdd(
                                            cveMovimientoDevolucion.ToEntero(),
                                            itemMovimientoDetalle.cantidad,
                                            itemMovimientoDetalle.cveUM,
                                            itemMovimientoDetalle.cvePS,
                                            itemMovimientoDetalle.pU,
                                            itemMovimientoDetalle.aplicaCaducidad ? itemMovimientoDetalle.fechaCaducidad : DateTime.MinValue,
                                            itemMovimientoDetalle.cveAF,
                                            itemMovimientoDetalle.aplicaSeccion ? itemMovimientoDetalle.cveSeccionAlmacen.ToEntero() : -1,
                                            itemMovimientoDetalle.aplicaSerie ? itemMovimientoDetalle.serie : "-1",
                                            itemMovimientoDetalle.aplicaLote ? itemMovimientoDetalle.lote : "-1",
                                            "",
                                            itemMovimientoDetalle.cveMovimientoDetalle,
                                            -1,
                                            0,
                                            -1,
                                            -1,
                                            itemMovimientoDetalle.cveVentaDetalle,
                                            -1,
                                            -1,
                                            -1, ""
                                        );

                                    var responseMovimientoDetallaeAdd =
                                        _repositoryInventario.AddMovimientoDetalle(requestMovimientosDetalleAdd);
                                    if (responseMovimientoDetallaeAdd == null)
                                    {
                                        ok = true;
                                        sbText.AppendFormat(
                                            "Ocurrió un error al procesar los conceptos de traspaso de apartado. Por favor vuelva a intentar.");
                                        break;
                                    }

                                    if (ok)
                                        break;
                                }

                                // Stops at the first failed line copy, before a row or pre-policy
                                // is recorded for this movement.
                                if (ok)
                                    break;

                                var requestAlmacenesGet =
                                    new RequestAlmacenesGet()
                                    {
                                        CveEmpresa = requestEntregaAlmacenAdd.CveEmpresa.ToEntero(),
                                        CveSubProyecto = -1,
                                        CveTipoAlmacen = -1,
                                        Modalidad = -1
                                    };
                                var almacenes = _repositoryInventario.GetAlmacenes(requestAlmacenesGet);
                                var dr = tblAlmacenesPor.NewRow();
                                // Takes the delivery warehouse's name from the full warehouse
                                // list. If the list has no warehouse with that key, reading
                                // .almacen throws.
                                dr["Almacen"] = almacenes.Where(x => x.cveAlmacen == requestEntregaAlmacenAdd.CveAlmacen).FirstOrDefault().almacen;
                                dr["CveAlmacen"] = requestEntregaAlmacenAdd.CveAlmacen;
                                dr["CveMovimientoSalida"] = cveMovimientoDevolucion;
                                dr["FolioSalida"] = folioDevolucion;
                                // The row is tagged Reservas with concept 41, so it does not match
                                // the concept-40, tag-9 or null-tag selects that later steps use.
                                dr["CveTipoAlmacen"] = (long)TipoConceptoAlmacen.Reservas;
                                dr["CveConceptoMovimientoSalida"] = 41;
                                tblAlmacenesPor.Rows.Add(dr);

                                // Each concept 41 movement gets its own pre-policy. A key of 0 or
                                // less sets the failure flag, which ends the loop on its next
                                // check.
                                var cveMovimientoPrePolizaDevolucion = GenerarPrePoliza(cveMovimientoDevolucion.ToEntero(), tipoMovimiento, ref sbText, requestEntregaAlmacenAdd, listResponseEntregaAlmacen, estatusVentaPorSurtir, empresaFuncionalidad);
                                cvePolizas.Add(cveMovimientoPrePolizaDevolucion);
                                ok = cveMovimientoPrePolizaDevolucion <= 0;
                            }
                        }
                    }

                    // Total to deliver, minus what transfers already moved. For example, concepts
                    // of 4 and 6 make 10. If reservas transfers moved 7, tipoMovimiento 1 leaves
                    // 3, so the main movement is created. If they moved all 10, it is skipped.
                    var cantidadPorSurtir = requestEntregaAlmacenAdd.ListConcepto.Sum(x => x.CantidadAEntregar);
                    if (tipoMovimiento == 1)
                    {
                        cantidadPorSurtir -= cantidadTraspasada;
                    }
                    else if (tipoMovimiento == 2)
                    {
                        cantidadPorSurtir -= cantidadPendienteReemplazo;
                    }

                    // A non-"Rem" transfer whose destination is the delivery warehouse itself is
                    // treated as having no destination. That way the concept below stays 3 or 18
                    // instead of 8.
                    if (cveAlmacenDestinoVirtual == requestEntregaAlmacenAdd.CveAlmacen &&
                        listResponseEntregaAlmacen.FirstOrDefault().TipoDocto != "Rem")
                    {
                        cveAlmacenDestinoVirtual = 0;
                    }

                    if (!ok && cantidadPorSurtir > 0)
                    {
                        // Starts from 3 for tipoMovimiento 1 or 18 for 2, and becomes 8 when a
                        // destination warehouse remains. For example, tipoMovimiento 1 with
                        // destination 0 gives 3, tipoMovimiento 2 with destination 0 gives 18, and
                        // either with destination 12 gives 8. The overrides below may change it
                        // again.
                        long concepto = 3;
                        concepto = tipoMovimiento == 1 ? concepto : 18;
                        concepto = cveAlmacenDestinoVirtual > 0 ? 8 : concepto;
                        var cveAlmacenOrigen = requestEntregaAlmacenAdd.CveAlmacen;

                        // A "Rem" document needs a destination warehouse. Without one the failure
                        // flag and message are set, and the later steps that check the flag are
                        // skipped.
                        if (listResponseEntregaAlmacen.FirstOrDefault().TipoDocto == "Rem" && cveAlmacenDestinoVirtual == 0)
                        {
                            ok = true;
                            sbText.AppendFormat(
                                "Ocurrió un error. no se tiene definido el almacen destino");
                        }

                        // A "Rem" return flips direction. It uses concept 8, taken out of the
                        // former destination and sent back to the delivery warehouse.
                        if (tipoMovimiento == 2 && listResponseEntregaAlmacen.FirstOrDefault().TipoDocto == "Rem")
                        {
                            concepto = 8;
                            cveAlmacenOrigen = cveAlmacenDestinoVirtual;
                            cveAlmacenDestinoVirtual = requestEntregaAlmacenAdd.CveAlmacen;
                        }

                        // A "Dev" return linked to a return sale uses concept 3, with the delivery
                        // warehouse as both origin and destination. The later entry step skips
                        // this exact case.
                        if (tipoMovimiento == 2
                            && listResponseEntregaAlmacen.FirstOrDefault().TipoDocto == "Dev"
                            && estatusVentaPorSurtir.EsVentaDevolucion == 1)
                        {
                            concepto = 3;
                            cveAlmacenOrigen = requestEntregaAlmacenAdd.CveAlmacen;
                            cveAlmacenDestinoVirtual = requestEntregaAlmacenAdd.CveAlmacen;
                        }

                        // A return that would use 18 switches to 41 when the filtered movements
                        // included concept 40. That flag is set only for "Ing" documents under the
                        // Salida comparison.
                        if ((tipoMovimiento == 2 && concepto == 18) & existsIngresoDesdeOC)
                            concepto = 41;

                        // The main movement uses the chosen origin, concept and destination, with
                        // vendor and client -1 and the sale's contract. Its key and folio become
                        // cveMovimientoSalida and folio_salida.
                        var requestInvMov = new RequestInventarioADD(
                            cveAlmacenOrigen.ToEntero(),
                            concepto.ToEntero(),
                            1,
                            requestEntregaAlmacenAdd.Fecha, -1,
                            requestEntregaAlmacenAdd.CveUsuario.ToEntero(),
                            requestEntregaAlmacenAdd.CveEmpresa.ToEntero(), -1,
                            requestEntregaAlmacenAdd.CveVenta.ToEntero(), -1, -1,
                            -1, -1, -1, -1, -1, requestEntregaAlmacenAdd.Guia,
                            cveAlmacenDestinoVirtual.ToEntero(), "", "",
                            -1, -1,
                            -1, -1, false,
                            listResponseEntregaAlmacen.FirstOrDefault().CveContrato.ToEntero(), -1, "", -1, "", "", -1,
                            -1, "", "", "", "", "", "", "", "", "", "", "RE/G7", -1, -1, -1);

                        // guarda el movimiento
                        var responseInvMov = _repositoryInventario.AddMovimiento(requestInvMov);
                        cveMovimientoSalida = responseInvMov.CveMovimiento;
                        folio_salida = responseInvMov.FolioMovimiento;

                        // A key of 0 or less skips both line-copy loops and sets the failure flag.
                        if (cveMovimientoSalida > 0)
                        {
                            //Se agregan los conceptos traspasados desde los apartados
                            var tblConceptosSalida = tblAlmacenesPor.Select("CveTipoAlmacen = 9");
                            // Adds to the main movement every line of the apartado entry movements
                            // created earlier, reading each row's CveMovimientoEntrada.
                            for (var i = 0; i < tblConceptosSalida.Length; i++)
                            {
                                CveMovimientoEntradaSalidaVirtual = tblConceptosSalida[i]["CveMovimientoEntrada"].ToString().ToEntero();
                                var requestInv_MovimientosDetalleGet =
                                    new RequestInv_MovimientosDetalleGet(
                                        CveMovimientoEntradaSalidaVirtual.ToEntero(),
                                        requestEntregaAlmacenAdd.CveEmpresa.ToEntero(),
                                        -1, -1);
                                foreach (var itemMovimientoDetalle in _repositoryInventario.GetMovimientosDetalle(requestInv_MovimientosDetalleGet))
                                {
                                    var requestMovimientosDetalleAdd =
                                        new RequestMovimientoDetalleAdd(
                                            cveMovimientoSalida.ToEntero(),
                                            itemMovimientoDetalle.cantidad,
                                            itemMovimientoDetalle.cveUM,
                                            itemMovimientoDetalle.cvePS,
                                            itemMovimientoDetalle.pU,
                                            itemMovimientoDetalle
                                                .aplicaCaducidad
                                                ? itemMovimientoDetalle
                                                    .fechaCaducidad
                                                : DateTime.MinValue,
                                            itemMovimientoDetalle.cveAF,
                                            itemMovimientoDetalle
                                                .aplicaSeccion
                                                ? itemMovimientoDetalle
                                                    .cveSeccionAlmacen
                                                    .ToEntero()
                                                : -1,
                                            itemMovimientoDetalle.aplicaSerie
                                                ? itemMovimientoDetalle
                                                    .serie
                                                : "-1",
                                            itemMovimientoDetalle.aplicaLote
                                                ? itemMovimientoDetalle
                                                    .lote
                                                : "-1",
                                            "",
                                            itemMovimientoDetalle
                                                .cveMovimientoDetalle,
                                            -1,
                                            0,
                                            -1,
                                            -1,
                                            itemMovimientoDetalle
                                                .cveVentaDetalle,
                                            -1,
                                            -1,
                                            -1, ""
                                        );

                                    var responseMovimientoDetallaeAdd =
                                        _repositoryInventario.AddMovimientoDetalle(
                                            requestMovimientosDetalleAdd);
                                    if (responseMovimientoDetallaeAdd == null)
                                    {
                                        ok = true;
                                        sbText.AppendFormat(
                                            "Ocurrió un error al procesar los conceptos de traspaso de apartado. Por favor vuelva a intentar.");
                                        break;
                                    }

                                    if (ok)
                                        break;
                                }
                            }

                            //Se agregan los conceptos pendientes de surtir
                            decimal cantidadPendienteSurtir = 0;
                            foreach (var item in requestEntregaAlmacenAdd.ListConcepto)
                            {
                                // The pending quantity for each line is CantidadAEntregar minus
                                // CantidadTraspaso minus cantidadPendienteReemplazo. For example,
                                // 5 − 3 − 0 gives 2, so a line of 2 is added. A line fully covered
                                // by transfers gets no line here.
                                cantidadPendienteSurtir = item.CantidadAEntregar - item.CantidadTraspaso - cantidadPendienteReemplazo;
                                if (cantidadPendienteSurtir > 0)
                                {
                                    // These lines are written with a price of 0 and carry the
                                    // concept's CveVentaDetalle.
                                    decimal total = 0;
                                    var requestMovimientoDetalleAdd =
                                        new RequestMovimientoDetalleAdd(cveMovimientoSalida.ToEntero(),
                                           cantidadPendienteSurtir,
                                           item.CveUM.ToEntero(),
                                           item.CvePS.ToEntero(),
                                           total,
                                           item.AplicaCaducidad
                                               ? item.FechaCaducidad
                                               : DateTime.MinValue,
                                           -1,
                                           item.AplicaSeccion
                                               ? item.CveSeccionAlmacen.ToEntero()
                                               : -1,
                                           item.AplicaSerie ? item.Serie : "-1",
                                           item.AplicaLote ? item.Lote : "-1",
                                           "",
                                           -1,
                                           -1,
                                           0,
                                           -1,
                                           -1,
                                           item.CveVentaDetalle.ToEntero(),
                                           -1,
                                           -1,
                                           -1, ""
                                       );

                                    var responseMovimientoDetallaeAdd =
                                        _repositoryInventario.AddMovimientoDetalle(requestMovimientoDetalleAdd);
                                    if (responseMovimientoDetallaeAdd == null)
                                    {
                                        ok = true;
                                        sbText.AppendFormat("Ocurrió un error al procesar los conceptos de salida. Por favor vuelva a intentar.");
                                        break;
                                    }
                                    if (ok)
                                        break;
                                }
                            }
                        }
                        else
                        {
                            // Main movement creation failed. The flag is set without a message.
                            ok = true;
                        }

                        if (!ok)
                        {
                            // A paired entry is written whenever a destination exists, except for
                            // a "Dev" return linked to a return sale, which went to the else
                            // branch and its pre-policy.
                            if (cveAlmacenDestinoVirtual > 0 &&
                                (tipoMovimiento != 2 ||
                                 listResponseEntregaAlmacen.FirstOrDefault().TipoDocto != "Dev" ||
                                 estatusVentaPorSurtir.EsVentaDevolucion != 1))
                            {
                                //Entrada por traspaso en el almacén destino
                                var requestInvMovEntrada = new RequestInventarioADD(
                                    cveAlmacenDestinoVirtual.ToEntero(),
                                    9,
                                    1,
                                    requestEntregaAlmacenAdd.Fecha, -1,
                                    requestEntregaAlmacenAdd.CveUsuario.ToEntero(),
                                    requestEntregaAlmacenAdd.CveEmpresa.ToEntero(), -1,
                                    requestEntregaAlmacenAdd.CveVenta.ToEntero(), -1, -1,
                                    -1, -1, -1, -1, -1, requestEntregaAlmacenAdd.Guia,
                                    requestEntregaAlmacenAdd.CveAlmacen.ToEntero(), "", "",
                                    cveMovimientoSalida.ToEntero(), -1,
                                    -1, -1, false,
                                    listResponseEntregaAlmacen.FirstOrDefault().CveContrato.ToEntero(), -1, "", -1, "", "", -1,
                                    -1, "", "", "", "", "", "", "", "", "", "", "RE/G8", -1, -1, -1);

                                // Concept 9 is written in the destination warehouse, pointing back
                                // to the main movement. Its folio overwrites folio_salidaVirtual2,
                                // which is the folio the success message shows for the transfer
                                // entry.
                                var responseInvMovEntrada = _repositoryInventario.AddMovimiento(requestInvMovEntrada);
                                CveMovimientoEntrada = responseInvMovEntrada.CveMovimiento;
                                folio_salidaVirtual2 = responseInvMovEntrada.FolioMovimiento;
                                decimal totalEntrada = 0;

                                if (CveMovimientoEntrada < 1)
                                {
                                    ok = true;
                                    sbText.AppendFormat(
                                        "No se pudo generar el movimiento de entrada correctamente");
                                }
                                else
                                {
                                    var requestInv_MovimientosDetalleGet2 =
                                        new RequestInv_MovimientosDetalleGet(
                                            cveMovimientoSalida.ToEntero(),
                                            requestEntregaAlmacenAdd.CveEmpresa.ToEntero(),
                                            -1, -1);
                                    var responseInv_MovimientosDetalleGets2 =
                                        _repositoryInventario.GetMovimientosDetalle(
                                            requestInv_MovimientosDetalleGet2);
                                    // totalEntrada is the sum of the total column of the exit
                                    // lines. It is read before the copy loop and passed to
                                    // ContabilizaMovimientoAlmacen.
                                    totalEntrada = responseInv_MovimientosDetalleGets2.Sum(x => x.total);
                                    foreach (var itemMovimientoDetalle in responseInv_MovimientosDetalleGets2)
                                    {
                                        var requestMovimientosDetalleAdd =
                                            new RequestMovimientoDetalleAdd(
                                                CveMovimientoEntrada.ToEntero(),
                                                itemMovimientoDetalle.cantidad,
                                                itemMovimientoDetalle.cveUM,
                                                itemMovimientoDetalle.cvePS,
                                                itemMovimientoDetalle.pU,
                                                itemMovimientoDetalle
                                                    .aplicaCaducidad
                                                    ? itemMovimientoDetalle
                                                        .fechaCaducidad
                                                    : DateTime.MinValue,
                                                itemMovimientoDetalle.cveAF,
                                                itemMovimientoDetalle
                                                    .aplicaSeccion
                                                    ? itemMovimientoDetalle
                                                        .cveSeccionAlmacen
                                                        .ToEntero()
                                                    : -1,
                                                itemMovimientoDetalle.aplicaSerie
                                                    ? itemMovimientoDetalle
                                                        .serie
                                                    : "-1",
                                                itemMovimientoDetalle.aplicaLote
                                                    ? itemMovimientoDetalle
                                                        .lote
                                                    : "-1",
                                                "",
                                                itemMovimientoDetalle
                                                    .cveMovimientoDetalle,
                                                -1,
                                                0,
                                                -1,
                                                -1,
                                                itemMovimientoDetalle
                                                    .cveVentaDetalle,
                                                -1,
                                                -1,
                                                -1, ""
                                            );

                                        var responseMovimientoDetallaeAdd =
                                            _repositoryInventario.AddMovimientoDetalle(
                                                requestMovimientosDetalleAdd);
                                        if (responseMovimientoDetallaeAdd == null)
                                        {
                                            ok = true;
                                            sbText.AppendFormat(
                                                "Ocurrió un error al procesar los conceptos de traspaso de apartado. Por favor vuelva a intentar.");
                                            break;
                                        }

                                        if (ok)
                                            break;
                                    }
                                }

                                // Accounts for the exit and its entry together under the
                                // "API/EntAlmacen" label. A result of 0 or less fails the
                                // operation, and no pre-policy is added for this path.
                                if (ContabilizaMovimientoAlmacen(requestEntregaAlmacenAdd.Fecha,
                                        listResponseEntregaAlmacen.FirstOrDefault().SerieFolio, "API/EntAlmacen",
                                        cveMovimientoSalida.ToEntero(), CveMovimientoEntrada.ToEntero(), totalEntrada,
                                        requestEntregaAlmacenAdd.CveUsuario.ToEntero(),
                                        requestEntregaAlmacenAdd.CveEmpresa.ToEntero(), false, null) <= 0)
                                {
                                    ok = true;
                                }
                            }
                            else
                            {
                                // Without a destination transfer, the main movement gets its own
                                // pre-policy, and its result decides the failure flag.
                                var cveMovimientoPrePolizaSalida = GenerarPrePoliza(cveMovimientoSalida.ToEntero(), tipoMovimiento, ref sbText, requestEntregaAlmacenAdd, listResponseEntregaAlmacen, estatusVentaPorSurtir, empresaFuncionalidad);
                                cvePolizas.Add(cveMovimientoPrePolizaSalida);
                                ok = cveMovimientoPrePolizaSalida <= 0;
                            }
                        }
                    }

                    // Outgoing deliveries return the sale's apartado stock, meaning rows with
                    // CveTipoAlmacen 9 from VentasAlmacenApartadosGet. The stock goes out of the
                    // transfer or delivery warehouse and back into each apartado warehouse.
                    if (!ok && tipoMovimiento == (int)TipoDocumentoMovimiento.Salida)
                    {
                        //Se regresan los productos a los almacenes de apartados
                        var dtCotizacionOCSalida = _repositoryInventario.VentasAlmacenApartadosGet(requestEntregaAlmacenAdd.CveVenta)
                            .Where(x => x.CveTipoAlmacen == 9).ToList();
                        int cveMovimientoCotizacionOC = -1;
                        int cveAlmacenRealConceptoMov = -1;
                        // Stock leaves the destination warehouse when one remains, and the
                        // delivery warehouse otherwise.
                        var cveAlmacenTraspaso = cveAlmacenDestinoVirtual > 0
                            ? cveAlmacenDestinoVirtual
                            : requestEntregaAlmacenAdd.CveAlmacen.ToEntero();
                        foreach (var item in dtCotizacionOCSalida)
                        {
                            // A new concept 8 movement starts whenever an item's warehouse differs
                            // from the previous item's, so grouping relies on the order of the
                            // rows. For example, warehouses A, A, B produce two movements, while
                            // A, B, A produce three.
                            if (cveMovimientoCotizacionOC == -1 || cveAlmacenRealConceptoMov != item.CveAlmacen)
                            {
                                var requestInvMov = new RequestInventarioADD(cveAlmacenTraspaso.ToEntero()
                                    , 8
                                    , 1
                                    , requestEntregaAlmacenAdd.Fecha, -1
                                    , requestEntregaAlmacenAdd.CveUsuario.ToEntero(), requestEntregaAlmacenAdd.CveEmpresa.ToEntero(), -1
                                    , requestEntregaAlmacenAdd.CveVenta.ToEntero(), -1, -1, -1, -1, -1, -1, -1
                                    , requestEntregaAlmacenAdd.Guia, item.CveAlmacen.ToEntero(), "", "", -1, -1
                                    , listResponseEntregaAlmacen.FirstOrDefault().CveVendedor.ToEntero(), -1
                                    , false, listResponseEntregaAlmacen.FirstOrDefault().CveContrato.ToEntero(), -1, "", -1, "", "", -1, -1, "", "", "", "", "", "", "", "", "", "", "RE/G8", -1, -1, -1);
                                // guarda el movimiento
                                var responseInvMov = _repositoryInventario.AddMovimiento(requestInvMov);
                                cveMovimientoCotizacionOC = responseInvMov.CveMovimiento;
                                folio_salidaVirtual = responseInvMov.FolioMovimiento;
                                cveAlmacenRealConceptoMov = item.CveAlmacen.ToEntero();

                                // These rows deliberately leave CveTipoAlmacen and
                                // CveConceptoMovimientoSalida empty. The null-tag select below
                                // relies on that.
                                var dr = tblAlmacenesPor.NewRow();
                                dr["Almacen"] = item.Almacen;
                                dr["CveAlmacen"] = item.CveAlmacen;
                                dr["CveMovimientoSalida"] = cveMovimientoCotizacionOC;
                                dr["FolioSalida"] = folio_salidaVirtual;
                                tblAlmacenesPor.Rows.Add(dr);
                            }

                            // This check runs after the row is stored, so a failed key still
                            // appears in the table, but the step stops there.
                            if (cveMovimientoCotizacionOC < 1)
                            {
                                ok = true;
                                sbText.AppendFormat("Ocurrió un error al guardar los movimientos de control de apartados");
                                break;
                            }

                            // Each apartado item becomes one line with its Cantidad, PU, CveAF and
                            // CveVentaDetalle, and carries no lot or expiry data.
                            var requestMovimientosDetalleAdd =
                                new RequestMovimientoDetalleAdd(
                                        cveMovimientoCotizacionOC,
                                        item.Cantidad,
                                        item.CveUM.ToEntero(),
                                        item.CvePS.ToEntero(),
                                        item.PU,
                                        DateTime.MinValue,
                                        item.CveAF.ToEntero(), -1, "", "", "", -1, -1, 0, -1, -1,
                                        item.CveVentaDetalle.ToEntero(),
                                        -1,
                                        -1,
                                        -1, "");

                            var responseMovimientoDetallaeAdd =
                                    _repositoryInventario.AddMovimientoDetalle(requestMovimientosDetalleAdd);
                            if (responseMovimientoDetallaeAdd == null)
                            {
                                ok = true;
                                sbText.AppendFormat("Ocurrió un error al guardar los movimientos de control de apartados.");
                                break;
                            }

                            if (ok)
                                break;
                        }

                        if (!ok)
                        {
                            // For each exit recorded in this step, writes a concept 9 entry into
                            // that row's apartado warehouse, with the delivery warehouse as the
                            // paired warehouse.
                            foreach (DataRow dr in tblAlmacenesPor.Select("CveTipoAlmacen IS NULL"))
                            {
                                CveMovimientoEntradaSalidaVirtual = dr["CveMovimientoSalida"].ToString().ToEntero();
                                var requestMovimientoAlmacenAdd =
                                    new RequestInventarioADD(dr["CveAlmacen"].ToEntero(),
                                        9,
                                        1,
                                        requestEntregaAlmacenAdd.Fecha, -1,
                                        requestEntregaAlmacenAdd.CveUsuario.ToEntero(),
                                        requestEntregaAlmacenAdd.CveEmpresa.ToEntero(), -1,
                                        requestEntregaAlmacenAdd.CveVenta.ToEntero(), -1, -1,
                                        -1, -1, -1, -1, -1, requestEntregaAlmacenAdd.Guia,
                                        requestEntregaAlmacenAdd.CveAlmacen.ToEntero(), "", "",
                                        CveMovimientoEntradaSalidaVirtual.ToEntero(), -1,
                                        listResponseEntregaAlmacen.FirstOrDefault().CveVendedor.ToEntero(),
                                        listResponseEntregaAlmacen.FirstOrDefault().CveCliente.ToEntero(), false,
                                        listResponseEntregaAlmacen.FirstOrDefault().CveContrato.ToEntero(), -1, "", -1, "", "", -1,
                                        -1, "", "", "", "", "", "", "", "", "", "", "RE/G10", -1, -1, -1);

                                var responseInventarioADD = _repositoryInventario.AddMovimiento(requestMovimientoAlmacenAdd);
                                CveMovimientoSalidaSalidaVirtual2 = responseInventarioADD.CveMovimiento;
                                folio_salidaVirtual2 = responseInventarioADD.FolioMovimiento;
                                if (CveMovimientoSalidaSalidaVirtual2 < 1)
                                {
                                    ok = true;
                                    sbText.AppendFormat(
                                        "Ocurrió un error al procesar los movimientos de traspaso de apartado. Por favor vuelva a intentar.");
                                    break;
                                }

                                // Unlike the earlier paired entries, these keys are stored only
                                // after the key check passes.
                                dr["CveMovimientoEntrada"] = CveMovimientoSalidaSalidaVirtual2;
                                dr["FolioEntrada"] = folio_salidaVirtual2;

                                var requestInvMovD = new RequestInv_MovimientosDetalleGet(
                                    CveMovimientoEntradaSalidaVirtual.ToEntero(),
                                    requestEntregaAlmacenAdd.CveEmpresa.ToEntero(),
                                    -1, -1);
                                // Copies each exit line into the entry, but unlike the other
                                // copies it passes -1 for the sale-detail key.
                                foreach (var itemMovDetalle in _repositoryInventario.GetMovimientosDetalle(requestInvMovD))
                                {
                                    var requestMovimientoDetalleAdd =
                                        new RequestMovimientoDetalleAdd(CveMovimientoSalidaSalidaVirtual2.ToEntero(),
                                            itemMovDetalle.cantidad,
                                            itemMovDetalle.cveUM,
                                            itemMovDetalle.cvePS,
                                            itemMovDetalle.pU,
                                            itemMovDetalle.aplicaCaducidad ? itemMovDetalle.fechaCaducidad : DateTime.MinValue,
                                            itemMovDetalle.cveAF,
                                            itemMovDetalle.aplicaSeccion ? itemMovDetalle.cveSeccionAlmacen.ToEntero() : -1,
                                            itemMovDetalle.aplicaSerie ? itemMovDetalle.serie : "-1",
                                            itemMovDetalle.aplicaLote ? itemMovDetalle.lote : "-1",
                                            "",
                                            itemMovDetalle.cveMovimientoDetalle,
                                            -1,
                                            0,
                                            -1,
                                            -1,
                                            -1,
                                            -1,
                                            -1,
                                            -1, ""
                                        );

                                    var responseMovimientoDetallaeAdd =
                                        _repositoryInventario.AddMovimientoDetalle(requestMovimientoDetalleAdd);
                                    if (responseMovimientoDetallaeAdd == null)
                                    {
                                        ok = true;
                                        sbText.AppendFormat(
                                            "Ocurrió un error al procesar los conceptos de traspaso de apartado. Por favor vuelva a intentar.");
                                        break;
                                    }

                                    if (ok)
                                        break;
                                }

                                if (ok)
                                    break;
                            }
                        }
                    }

                    // For a return whose TipoDocto is exactly "Ing", each linked invoiced
                    // remission with CantidadAlmacen 0 has its return state set to 2. A null list
                    // fails the operation.
                    if (!ok && estatusVentaPorSurtir.EsVentaDevolucion == 1 &&
                        listResponseEntregaAlmacen.FirstOrDefault().TipoDocto == "Ing")
                    {
                        var listDevoluciones = _repositoryInventario.GetDevolucionRemisionesFacturadas(requestEntregaAlmacenAdd.CveVenta);
                        if (listDevoluciones == null)
                        {
                            sbText.AppendFormat(
                                "Ocurrió un error al hacer la devolucion a remisión. Por favor vuelva a intentar.");
                            ok = true;
                        }
                        else
                        {
                            listDevoluciones = listDevoluciones.Where(x => x.CantidadAlmacen == 0).ToList();
                            // DistinctBy from MoreLinq keeps only the first row per CveRem, so
                            // each remission is updated once even when it has several lines.
                            foreach (var itemRemisionCredito in listDevoluciones.DistinctBy(x => x.CveRem))
                            {
                                if (!_repositoryInventario.ActualizarEsDevolucionVenta(itemRemisionCredito.CveRem, 2))
                                {
                                    sbText.AppendFormat(
                                       $"Ocurrió un error al hacer la devolución hacia la remision. Por favor vuelva a intentar.");
                                    ok = true;
                                    break;
                                }
                            }

                        }
                    }


                    // The sale's final return state: a return moves to
                    // DevolucionPendienteConfirmar and a plain sale to Venta. A false result from
                    // either update fails the operation.
                    if (!ok && estatusVentaPorSurtir.EsVentaDevolucion == 1 &&
                        !_repositoryVentas.UpdateVentasDevolucionAlmacen(
                            (long)EsVentaDevolucion.DevolucionPendienteConfirmar,
                            requestEntregaAlmacenAdd.CveVenta))
                    {
                        sbText.AppendFormat(
                            "Ocurrió un error al hacer la devolución. Por favor vuelva a intentar.");
                        ok = true;
                    }

                    if (!ok && estatusVentaPorSurtir.EsVentaDevolucion == 0 &&
                        !_repositoryVentas.UpdateVentasDevolucionAlmacen(
                            (long)EsVentaDevolucion.Venta,
                            requestEntregaAlmacenAdd.CveVenta))
                    {
                        sbText.AppendFormat(
                            "Ocurrió un error al hacer la devolución. Por favor vuelva a intentar.");
                        ok = true;
                    }

                    // Entrega de Almacén a Cliente Final
                    if (!ok && listResponseEntregaAlmacen.FirstOrDefault().TipoDocto.Contiene(
                        "Ing", "Dev") &&
                        empresaFuncionalidad.Funcionalidad((long)EmpresaFuncionalidad.AlmacenSalidaProductoCostoEquivalente) == "1" && cveMovimientoSalida > 0)
                    {
                        //Obtener los productos de la salida
                        var requestMovimientosDetalleVirtualGet =
                            new RequestMovimientosDetalleVirtualGet()
                            {
                                CveMovimiento = cveMovimientoSalida,
                                CveCompra = -1,
                                CveEmpresa = requestEntregaAlmacenAdd.CveEmpresa,
                                CveMovimientoRelacionado = -1
                            };


                        // Runs for "Ing" or "Dev" documents when
                        // AlmacenSalidaProductoCostoEquivalente is "1" and a main movement exists.
                        // It reads that movement's virtual-detail lines.
                        var responseMovimientosDetalleVirtualGets =
                            _repositoryInventario.GetMovimientosDetalleVirtual(
                                requestMovimientosDetalleVirtualGet);
                        long concep = -1;
                        long cveAlmacenFis = -1;
                        long cveMovimiento = cveMovimientoSalida;
                        bool remisionando = false;
                        var requestAlmacenesGet =
                            new RequestAlmacenesGet()
                            {
                                CveEmpresa = requestEntregaAlmacenAdd.CveEmpresa.ToEntero(),
                                CveSubProyecto = -1,
                                CveTipoAlmacen = -1,
                                Modalidad = -1
                            };
                        // The target is the virtual warehouse linked to the delivery warehouse. A
                        // delivery warehouse missing from the list makes FirstOrDefault return
                        // null, and reading cveAlmacenVirtual then throws.
                        cveAlmacenFis = _repositoryInventario.GetAlmacenes(requestAlmacenesGet)
                            .Where(x => x.cveAlmacen == requestEntregaAlmacenAdd.CveAlmacen)
                            .FirstOrDefault()
                            .cveAlmacenVirtual;

                        // Entrada uses concept 37. Any other value uses 36 and sets remisionando,
                        // which makes a missing or empty list of virtual lines a failure instead
                        // of a silent skip.
                        if (tipoMovimiento == (int)TipoDocumentoMovimiento.Entrada)
                        {
                            concep = 37;
                        }
                        else
                        {
                            remisionando = true;
                            concep = 36;
                        }

                        if (responseMovimientosDetalleVirtualGets != null)
                        {
                            // The movement is created only when there are lines, a virtual
                            // warehouse and a concept. Otherwise only the remisionando case fails.
                            if (responseMovimientosDetalleVirtualGets.Count > 0 &&
                                cveAlmacenFis > 0 && concep > 0)
                            {
                                // Written in the virtual warehouse, pointing back to the main
                                // movement as its related movement. It has no paired warehouse,
                                // client, vendor or contract.
                                var requestMovimientoAlmacenAdd = new RequestInventarioADD(
                                            cveAlmacenFis.ToEntero(),
                                        concep.ToEntero(),
                                        1
                                        , requestEntregaAlmacenAdd.Fecha, -1
                                        , requestEntregaAlmacenAdd.CveUsuario.ToEntero(), requestEntregaAlmacenAdd.CveEmpresa.ToEntero(), -1
                                        , requestEntregaAlmacenAdd.CveVenta.ToEntero(), -1, -1, -1, -1, -1, -1, -1
                                        , requestEntregaAlmacenAdd.Guia,
                                        -1, "", "", cveMovimiento.ToEntero(), -1, -1, -1, false,
                                        -1, -1, "", -1, "", "", -1, -1, "", "", "", "", "", "", "", "", "", "", "RE/G6", -1, -1, -1);

                                var responseInventarioMovIdAdd =
                                    _repositoryInventario.AddMovimiento(requestMovimientoAlmacenAdd);
                                CveMovimientoVirtual = responseInventarioMovIdAdd.CveMovimiento;

                                if (CveMovimientoVirtual < 1)
                                {
                                    ok = true;
                                    sbText.AppendFormat(
                                        "No se pudo generar el movimiento virtual correctamente");
                                }
                                else
                                {
                                    // Each virtual-detail line becomes one line of the new
                                    // movement, with its Cantidad, unit, product and PU.
                                    foreach (var details in responseMovimientosDetalleVirtualGets)
                                    {
                                        var requestMovimientosDetalleAdd =
                                            new RequestMovimientoDetalleAdd(
                                                CveMovimientoVirtual.ToEntero(),
                                                details.Cantidad,
                                                details.CveUM.ToEntero(),
                                                details.CvePS.ToEntero(),
                                                details.PU,
                                                DateTime.MinValue, -1, -1, "", "", "", -1, -1, 0, -1, -1,
                                                -1, -1, -1, -1, ""
                                            );

                                        var responseMovimientoDetallaeAdd =
                                            _repositoryInventario.AddMovimientoDetalle(
                                                requestMovimientosDetalleAdd);
                                        if (responseMovimientoDetallaeAdd == null)
                                        {
                                            ok = true;
                                            sbText.AppendFormat(
                                                "Ocurrió un error al procesar el movimiento en almacen virtual. Por favor vuelva a intentar.");
                                            break;
                                        }

                                        if (ok)
                                            break;
                                    }
                                }
                            }
                            else if (remisionando)
                            {
                                ok = true;
                                sbText.AppendFormat(
                                    "Ocurrió un error al procesar el movimiento en almacen virtual. Por favor vuelva a intentar.");
                            }
                        }
                        else if (remisionando)
                        {
                            ok = true;
                            sbText.AppendFormat(
                                "Ocurrió un error al procesar el movimiento en almacen virtual. Por favor vuelva a intentar.");
                        }

                        // A null list sets the failure flag here even when remisionando is false.
                        // With remisionando true, both messages end up in sbText.
                        if (responseMovimientosDetalleVirtualGets == null)
                        {
                            ok = true;
                            sbText.AppendFormat("No se tienen productos para el almacen virtual.");
                        }
                        else if (responseMovimientosDetalleVirtualGets.Count == 0 & remisionando)
                        {
                            ok = true;
                            sbText.AppendFormat("No se tienen productos para el almacen virtual.");
                        }
                    }

                    #region DBA

                    if (!ok)
                    {
                        // The label says "Surtida" for Entrada and "Devuelta" otherwise. It
                        // appears in a description that links to the main movement's page by key
                        // and shows folio_salida.
                        var descAccionSI = tipoMovimiento == (int)TipoDocumentoMovimiento.Entrada
                            ? "Surtida"
                            : "Devuelta";
                        // Most fields are -1 or empty. The event is tied only to the company, the
                        // user and the sale, and its type is Cambio_Estatus.
                        var requestEventoBitacoraAdd =
                            new RequestAddEventoBitacora()
                            {
                                Acuerdos = "-1",
                                AgendaTipo = -1,
                                Archivo = "-1",
                                Asunto = "",
                                Base64StringFile = "",
                                Base64StringFileName = "",
                                Clasificacion = -1,
                                CveAcercamientoCRM = -1,
                                CveActivoFijo = -1,
                                CveCliente = -1,
                                CveCompra = -1,
                                CveContactoCRM = -1,
                                CveContrato = -1,
                                CveEmpresa = requestEntregaAlmacenAdd.CveEmpresa,
                                CveEmpresaCRM = -1,
                                CveEmpresaSop = -1,
                                CveEtapaProcesoCRM = -1,
                                CveEventoPadre = -1,
                                CveIE = -1,
                                CveModulo = -1,
                                CveMovimientoAlmacen = -1,
                                CveOC = -1,
                                CveOS = -1,
                                CvePersonal = -1,
                                CveProspecto = -1,
                                CveProveedor = -1,
                                CveRevision = -1,
                                CveSubProyecto = -1,
                                CveTipoEvento = (long)Bitacora_Eventos.Cambio_Estatus,
                                CveTipoProcesoCRM = -1,
                                Prioridad = 1,
                                CveUsuarioDe = -1,
                                CveUsuarioIng = requestEntregaAlmacenAdd.CveUsuario,
                                CveUsuarioPara = -1,
                                CveUsuarioRep = -1,
                                CveVenta = requestEntregaAlmacenAdd.CveVenta,
                                Datos = "-1",
                                Desarrollo = -1,
                                Descripcion =
                                $"Venta {descAccionSI} en Folio: <a href=\"/Inventarios/EntradasSalidas.aspx?CveMovimiento={cveMovimientoSalida}\" target=\"_blank\">{folio_salida}</a>",
                                Dia = -1,
                                DiasSemana = "-1",
                                Email = "-1",
                                Extension = "-1",
                                FechaFin = "01/01/1799".ToDate(),
                                FechaInicio = "01/01/1799".ToDate(),
                                Frecuencia = -1,
                                Geom = "",
                                Importe = -1,
                                Mes = -1,
                                Orden = -1,
                                Persona = "-1",
                                RecurrenciaFin = "-1",
                                RecurrenciaTipo = -1,
                                Telefono = "-1"
                            };
                        var responseEventoBitacoraAdd = _repositoryOI.AddEventoBitacora(requestEventoBitacoraAdd);
                        // An event key below 1 fails the operation, without adding a message.
                        if (responseEventoBitacoraAdd < 1)
                        {
                            ok = true;
                        }
                    }

                    #endregion

                    // This step runs even when an earlier step already failed. It only appends to
                    // the flag and message, so it never turns a failure into a success.
                    if (requestEntregaAlmacenAdd.EntregaInterna)
                    {
                        long cveEstatus = 1;
                        // The guide's date uses the server's current culture short-date format.
                        var fecha = DateTime.Now.ToShortDateString();
                        var fechaEstimada = "-1";
                        long numeroCajas = 0;
                        var observaciones = "";
                        // Uses the company's first paquetería, read without a null check, so a
                        // company with none throws here.
                        var cvePaqueteria =
                            _repositoryGeneral.GetGralPaqueterias(requestEntregaAlmacenAdd.CveEmpresa).FirstOrDefault().CvePaqueteria;

                        //Validar que no sea proforma
                        if (listResponseEntregaAlmacen.FirstOrDefault().CveSubProyecto > 0)
                        {

                            // A guide is created only for sales that have a subproject. It is
                            // marked as an internal delivery of type 9 with no boxes, weight or
                            // tracking number. Otherwise the operation fails.
                            var requestPaqueteriasGuiasAdd =
                                new RequestPaqueteriasGuiasAdd()
                                {
                                    CveEmpresa = requestEntregaAlmacenAdd.CveEmpresa,
                                    CveEstatus = cveEstatus,
                                    CvePaqueteria = cvePaqueteria,
                                    CvePaqueteriaGuiaTipo = 9,
                                    CveSubProyecto = listResponseEntregaAlmacen.FirstOrDefault().CveSubProyecto,
                                    CveUsuario = requestEntregaAlmacenAdd.CveUsuario,
                                    Dimensiones = "-1",
                                    EsEntregaInterna = true,
                                    Fecha = fecha,
                                    FechaEstimada = fechaEstimada,
                                    Guia = "",
                                    Rastreo = "",
                                    NumCajas = numeroCajas,
                                    ImplicaCosto = true,
                                    Observaciones = observaciones,
                                    Peso = 0,
                                    PolizaSeguro = "-1"
                                };

                            var cvePaqueteriaGuia = _repositoryGeneral.AddPaqueteriasGuias(requestPaqueteriasGuiasAdd);

                            if (cvePaqueteriaGuia > 0)
                            {
                                if (requestEntregaAlmacenAdd.CveVenta > 0 ||
                                    listResponseEntregaAlmacen.FirstOrDefault().CveSubProyecto > 0)
                                {
                                    // The guide detail stores CveMovimientoEntradaSalidaVirtual,
                                    // whichever transfer key was assigned last, or -1 if no step
                                    // assigned one. It does not store the main movement.
                                    var requestPaqueteriasGuiasDetallesAdd =
                                        new RequestPaqueteriasGuiasDetallesAdd()
                                        {
                                            CveCompra = -1,
                                            CveMovimiento = CveMovimientoEntradaSalidaVirtual,
                                            CveOC = -1,
                                            CvePaqueteriaGuia = cvePaqueteriaGuia,
                                            CveVenta = requestEntregaAlmacenAdd.CveVenta
                                        };

                                    var successPaqueteriasGuiasDetallesAdd = _repositoryGeneral.AddPaqueteriasGuiasDetalles(requestPaqueteriasGuiasDetallesAdd);
                                    if (!successPaqueteriasGuiasDetallesAdd)
                                    {
                                        ok = true;
                                        sbText.AppendFormat("Error en el paqueteria guia.");
                                    }
                                }
                            }
                            else
                            {
                                ok = true;
                                sbText.AppendFormat("Error en el paqueteria guia.");
                            }
                        }
                        else
                        {
                            ok = true;
                            sbText.AppendFormat("Error en el paqueteria guia.");
                        }
                    }
                    // Reaching here with ok false is the only path to Commit. Once committed, the
                    // code builds the success messages from the keys and folios each step
                    // recorded.
                    if (!ok)
                    {
                        transaction.Commit();// do not remove, commit otherwise rollback

                        var sbSIAPP = new StringBuilder();
                        var sbText_mobile = new StringBuilder();

                        // The label reads "Salida" for Entrada and "Entrada" otherwise, followed
                        // by the main folio.
                        sbSIAPP.AppendFormat($"Movimiento {(tipoMovimiento == (int)TipoDocumentoMovimiento.Entrada ? "Salida" : "Entrada")}: {folio_salida}");
                        sbText_mobile.AppendFormat($"Movimiento {(tipoMovimiento == (int)TipoDocumentoMovimiento.Entrada ? "Salida" : "Entrada")}: {folio_salida}");
                        if (CveMovimientoEntrada > 0)
                        {
                            sbSIAPP.AppendFormat(
                                $"<br/><br/> Movimiento Entrada (Traspaso): {folio_salidaVirtual2}");
                            sbText_mobile.AppendFormat(
                                $". Movimiento Entrada (Traspaso): {folio_salidaVirtual2}");
                        }

                        // The header appears when any row has tag 9, but the loop lists every row
                        // of the table with its exit and entry folios. Entry folios can be empty
                        // for rows that were never paired.
                        if (tblAlmacenesPor.FiltraParametros(
                            $"CveTipoAlmacen=9", "", null)
                            .Rows.Count > 0)
                        {
                            sbSIAPP.AppendFormat(
                                $"<br/><br/> Movimientos de Control (Apartados):");
                            sbText_mobile.AppendFormat(
                                $". Movimientos de Control (Apartados):");
                            foreach (DataRow itemAlmacenes in tblAlmacenesPor.Rows)
                            {
                                sbSIAPP.AppendFormat("<br/>Almacén {0} | Salida por Traspaso: {1} | Entrada por Traspaso: {2} ", itemAlmacenes["Almacen"], itemAlmacenes["FolioSalida"],
                                    itemAlmacenes["FolioEntrada"]);
                                sbText_mobile.AppendFormat(" Almacén {0} | Salida por Traspaso: {1} | Entrada por Traspaso: {2} ", itemAlmacenes["Almacen"], itemAlmacenes["FolioSalida"],
                                    itemAlmacenes["FolioEntrada"]);
                            }
                        }


                        // The header appears when any row has tag 26. The lines printed under it
                        // are the rows with concepts 40 and 8.
                        if (tblAlmacenesPor.FiltraParametros(
                            $"CveTipoAlmacen=26", "", null)
                            .Rows.Count > 0)
                        {
                            sbSIAPP.AppendFormat(
                                $"<br/><br/> Movimientos de Control (Sin Costo):");
                            sbText_mobile.AppendFormat(
                                $". Movimientos de Control (Sin Costo):");
                            foreach (DataRow itemAlmacenes in tblAlmacenesPor.FiltraParametros($"CveConceptoMovimientoSalida=40"
                                , "", null).Rows)
                            {
                                sbSIAPP.AppendFormat("<br/>Almacén {0} | Salida directa de almacen: {1}", itemAlmacenes["Almacen"], itemAlmacenes["FolioSalida"]);
                                sbText_mobile.AppendFormat(" Almacén {0} | Salida directa de almacen: {1}", itemAlmacenes["Almacen"], itemAlmacenes["FolioSalida"]);
                            }

                            foreach (DataRow itemAlmacenes in tblAlmacenesPor.FiltraParametros(
                                $"CveConceptoMovimientoSalida=8", "", null).Rows)
                            {
                                sbSIAPP.AppendFormat("<br/>Almacén {0} | Salida por Traspaso: {1}", itemAlmacenes["Almacen"], itemAlmacenes["FolioSalida"]);
                                sbText_mobile.AppendFormat(" Almacén {0} | Salida por Traspaso: {1}", itemAlmacenes["Almacen"], itemAlmacenes["FolioSalida"]);
                            }
                        }

                        if (tblConceptosVirtual.Rows.Count > 0)
                        {
                            sbSIAPP.AppendFormat(
                                $"<br/><br/> Movimientos de Control (Sin Costo):");
                            sbText_mobile.AppendFormat(
                                $". Movimientos de Control (Sin Costo):");
                            foreach (DataRow itemAlmacenes in tblConceptosVirtual.FiltraParametros(
                                         $"CveTipoAlmacen=8", "", null)
                                     .Rows)
                            {
                                sbSIAPP.AppendFormat("<br/>Almacén {0} | Devolución directa de almacen: {1}", itemAlmacenes["Almacen"], itemAlmacenes["FolioEntrada"]);
                                sbText_mobile.AppendFormat(" Almacén {0} | Devolución directa de almacen: {1}", itemAlmacenes["Almacen"], itemAlmacenes["FolioEntrada"]);
                            }
                        }

                        // Shows CveMovimientoEntradaGarantia, which holds the guarantee movement's
                        // folio, not its key.
                        if (CveMovimientoGarantia > 0)
                        {
                            sbSIAPP.AppendFormat(
                                "<br/>Movimiento de Entrada (garantías): {0}",
                                CveMovimientoEntradaGarantia);
                            sbText_mobile.AppendFormat(". Movimiento de Entrada (garantías): {0}",
                                CveMovimientoEntradaGarantia);
                        }

                        if (CveMovimientoVirtual > 0)
                        {
                            sbSIAPP.AppendFormat(
                                "<br/><br/> {0} Almacen Virtual: ",
                                (tipoMovimiento == (int)TipoDocumentoMovimiento.Entrada) ? "Salida" : "Entrada");
                            sbText_mobile.AppendFormat(" {0} Almacen Virtual: ",
                                (tipoMovimiento == (int)TipoDocumentoMovimiento.Entrada) ? "Salida" : "Entrada");
                        }

                        if (requestEntregaAlmacenAdd.EntregaInterna)
                        {
                            sbSIAPP.AppendFormat($"<br/><br/>Se agregó una guía de paquetería interna");
                            sbText_mobile.AppendFormat($". Se agregó una guía de paquetería interna");
                        }

                        // MessageApp carries the same content without HTML, for the mobile client.
                        response.IsSuccess = true;
                        response.Message = sbSIAPP.ToString();
                        response.MessageApp = sbText_mobile.ToString();
                    }
                    else
                    {
                        // sbText holds the accumulated failure messages, or nothing for failures
                        // that set the flag silently.
                        response.IsSuccess = false;
                        response.Message = sbText.ToString();
                    }
                }
                catch (Exception e)
                {
                    // Any exception inside the try lands here, before Commit, and its raw Message
                    // is returned.
                    response.IsSuccess = false;
                    response.Message = e.Message;
                }
            }

            // Pre-policies are posted only after a committed success. Each non-null result is
            // serialized to JSON and appended to the message after a <br/>.
            if (response.IsSuccess)
            {
                ASHX_SIGWeb aSHX_SIGWeb = new ASHX_SIGWeb();
                foreach (var cvePoliza in cvePolizas)
                {
                    var result = aSHX_SIGWeb.Contabilizapoliza(cvePoliza,
                        requestEntregaAlmacenAdd.CveUsuario, requestEntregaAlmacenAdd.CveEmpresa);
                    if (result != null)
                    {
                        var resultado_str = JsonConvert.SerializeObject(result);
                        response.Message = response.Message + "<br/>" + resultado_str;
                    }
                }

            }

            // The response can still report success if the calls made after the commit returned
            // nothing. The transaction has already committed by then, so nothing is rolled back at
            // this point.
            return response;
        }
    }
}
