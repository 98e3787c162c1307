/*
 * Reprocesses a cut order's pallet through a fixed chain of inventory movements. It first checks
 * stock for the type 3 and type 10 lines the request carries. It then posts two exit movements, a
 * new-product entry and, when packaging comes back, a return entry, each carrying the previous
 * movement's key in its header. The net value of the exits is spread over the entering type 11
 * products at one unit cost. Every key and total then goes to
 * ContabilizaMovimientoAlmacenReempaque, which produces the accounting entry. The first failure at
 * any step returns a response with IsSuccess false and a Spanish message.
 */
using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.FendaVex;
using DalleTo.SIGAPI.Models.Inventarios.Request;
using DalleTo.SIGAPI.Models.Inventarios.Response;
using DalleTo.SIGAPI.Models.ProductosServicios.Request;
using DalleTo.SIGAPI.Models.ProductosServicios.Response;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DalleTo.SIGAPI.Services.Inventarios
{
    public partial class InventarioService : IInventarioService
    {

        /// <summary>
        /// cveAlmacenME receives the type 3 exit and the type 1 return. cveAlmacenProductoTerminado
        /// receives the type 10 exit and the new-product entry. cveSubproyecto only reaches the
        /// accounting call. obj supplies the order, destination, company, user, pallet reference
        /// and the lines, which are split by cveTipo below.
        /// </summary>
        public ResponseModel<int> GenerarMovimientoReempaque(PalletObtieneMaterialesReempaqueRequest obj, int cveAlmacenME, int cveAlmacenProductoTerminado, int cveSubproyecto)
        {

            // These keys are read once; the order lookup, every stock query, every movement and
            // the accounting call reuse them.
            var cveOrdendeCorte = obj.cveOrdendeCorte;
            var cveDestino = obj.cveDestino;
            var cveEmpresa = obj.cveEmpresa;
            var cveUsuario = obj.cveUsuario;
            // Result stays -1 on every path, so callers must rely on IsSuccess. Message and
            // GarmeLio always carry the same text.
            var response = new ResponseModel<int>
            {
                Result = -1,
                IsSuccess = true
            };

            // One second back and one forward lands fecha2 on the moment captured here. That
            // single value dates every stock query and every movement, so all of them share one
            // timestamp.
            var fecha = DateTime.Now.AddSeconds(-1);
            var fecha2 = fecha.AddSeconds(1);

            var cveclasificacion = 0L;


            // Only the first row of the lookup's Result is kept. When nothing matches, OC is null
            // and is still passed on to the accounting call, its only use here.
            var OC = _repositoryFendaVex.OrdendeCorteGet(new OrdendeCorteGetRequest()
            {
                cveOrdendeCorte = cveOrdendeCorte,
                cveDestino = cveDestino,
                cveEmpresa = cveEmpresa
            }).Result.FirstOrDefault();

            // Every list below is a filter of these lines by cveTipo, so a line's type decides
            // which movement, if any, it lands in.
            var lstMaterialEmpaqueMP = obj.materialEmpaque;


            // Type 3 lines with a positive quantity, merged per product and unit. Lines (cvePS 7,
            // UM 1, 3) and (7, 1, 2) become one group of 5, while (7, 2, 4) stays a group of its
            // own. Zero and negative quantities are dropped. These groups are checked in
            // cveAlmacenME and leave it in the first movement.
            var mOfEntradaPT = lstMaterialEmpaqueMP
                .Where((x) => x.cveTipo == 3 && x.cantidad > 0)
                .GroupBy((x) => new { x.cvePS, x.cveUM })
                .Select(ps => new { CvePS = ps.First().cvePS, CveUM = ps.First().cveUM, Cantidad = ps.Sum(x => x.cantidad) })
                .ToList();

            // Same grouping for type 10 lines; these are checked in cveAlmacenProductoTerminado
            // and leave it in the second movement.
            var mOfSalidaMP = lstMaterialEmpaqueMP
                .Where((x) => x.cveTipo == 10 && x.cantidad > 0)
                .GroupBy((x) => new { x.cvePS, x.cveUM })
                .Select(ps => new { CvePS = ps.First().cvePS, CveUM = ps.First().cveUM, Cantidad = ps.Sum(x => x.cantidad) })
                .ToList();

            // message collects one line per product a stock query reports. ajusteindex turns true
            // on the first problem and is never reset, but each check loop returns as soon as it
            // is true.
            var message = new StringBuilder();
            var ajusteindex = false;
            // Placeholders written into every stock query concept: Familia goes in Serie, Lote in
            // Lote, and cveseccionalmacen in CveSeccionAlmacen.
            var Lote = "-1";
            var Familia = "-1";
            var cveseccionalmacen = -3L;

            // One stock query per group; the loop ends at the first group the query reports.
            foreach (var E in mOfEntradaPT)
            {

                var conceptos = new StringBuilder();
                conceptos.Append("<conceptos>");
                var fechacaducidad = new DateTime(1900, 01, 01);
                // The XML holds a single concept with the group's product, unit and summed
                // quantity, and a fixed expiry of 1900-01-01 written as yyyy/MM/dd.
                conceptos.AppendFormat("<concepto CvePS=\"{0}\" CveUM=\"{1}\" Cantidad= \"{2}\" CveSeccionAlmacen=\"{3}\" Serie=\"{4}\" Lote=\"{5}\" FechaCaducidad=\"{6}\"></concepto>", E.CvePS, E.CveUM, E.Cantidad, cveseccionalmacen, Familia, Lote, fechacaducidad.ToString("yyyy/MM/dd"));

                conceptos.Append("</conceptos>");

                var Entrada = new RequestExistenciasPSXMLGet
                {
                    CveAlmacen = cveAlmacenME,
                    CveCliente = -1,
                    CveEmpresa = cveEmpresa,
                    CveSubProyecto = -1,
                    CveUsuario = cveUsuario,
                    CveVendedor = -1,
                    ExcluyeApartados = -1,
                    Fecha = fecha2,
                    XML = conceptos.ToString()
                };
                // Any row returned counts as a product without enough stock: its code and
                // existence are listed and the call fails. Only an empty list lets the loop go on.
                // A null list also fails, but without naming a product.
                List<ResponseExistenciasPSXMLGet> ExistenciaSalidaPT = _repositoryInventario.GetExistenciasPSXML(Entrada);

                if (ExistenciaSalidaPT != null)
                {
                    foreach (var ee in ExistenciaSalidaPT)
                    {
                        ajusteindex = true;
                        // The format shows group separators and at most two decimals, so an
                        // existence of 1234.567 prints as 1,234.57 under a culture that groups
                        // with commas.
                        message.AppendFormat(" - {0} Existencia: {1:#,##0.##} {2}", ee.CodigoPS, ee.Existencia, Environment.NewLine);
                    }
                }
                else
                {
                    ajusteindex = true;
                }

                // No movement has been written yet, so failing here leaves the inventory as it
                // was. Both fields get the header, a blank line and the collected product lines.
                if (ajusteindex)
                {
                    response.Message = string.Format("Lo(s) siguiente(s) Productos no tienen existencia suficiente:{0}{1}{2}", Environment.NewLine, Environment.NewLine, message);
                    response.GarmeLio = string.Format("Lo(s) siguiente(s) Productos no tienen existencia suficiente:{0}{1}{2}", Environment.NewLine, Environment.NewLine, message);
                    response.IsSuccess = false;

                    return response;
                }
            }

            // Runs only when every type 3 group passed, so message holds lines from this loop
            // alone.
            foreach (var S in mOfSalidaMP)
            {

                var conceptos = new StringBuilder();
                conceptos.Append("<conceptos>");
                var fechacaducidad = new DateTime(1900, 01, 01);
                conceptos.AppendFormat("<concepto CvePS=\"{0}\" CveUM=\"{1}\" Cantidad= \"{2}\" CveSeccionAlmacen=\"{3}\" Serie=\"{4}\" Lote=\"{5}\" FechaCaducidad=\"{6}\"></concepto>", S.CvePS, S.CveUM, S.Cantidad, cveseccionalmacen, Familia, Lote, fechacaducidad.ToString("yyyy/MM/dd"));

                conceptos.Append("</conceptos>");

                var Entrada = new RequestExistenciasPSXMLGet
                {
                    CveAlmacen = cveAlmacenProductoTerminado,
                    CveCliente = -1,
                    CveEmpresa = cveEmpresa,
                    CveSubProyecto = -1,
                    CveUsuario = cveUsuario,
                    CveVendedor = -1,
                    ExcluyeApartados = -1,
                    Fecha = fecha2,
                    XML = conceptos.ToString()
                };
                // Same rule as for type 3: any row, or a null list, fails the call before anything
                // is written.
                List<ResponseExistenciasPSXMLGet> ExistenciaSalidaPT = _repositoryInventario.GetExistenciasPSXML(Entrada);

                if (ExistenciaSalidaPT != null)
                {
                    foreach (var ee in ExistenciaSalidaPT)
                    {
                        ajusteindex = true;
                        message.AppendFormat(" - {0} Existencia: {1:#,##0.##} {2}", ee.CodigoPS, ee.Existencia, Environment.NewLine);
                    }
                }
                else
                {
                    ajusteindex = true;
                }

                if (ajusteindex)
                {
                    response.Message = string.Format("Lo(s) siguiente(s) Productos no tienen existencia suficiente:{0}{1}{2}", Environment.NewLine, Environment.NewLine, message);
                    response.GarmeLio = string.Format("Lo(s) siguiente(s) Productos no tienen existencia suficiente:{0}{1}{2}", Environment.NewLine, Environment.NewLine, message);
                    response.IsSuccess = false;

                    return response;
                }
            }

            // The two exit movements pass 49 in this position and the two entry movements pass 50.
            var CveHistorial = 49;

            // salida de material de empaque
            var addSalidaEmpaque = new RequestInventarioADD(
                cveAlmacenME,
                CveHistorial,
                1,
                fecha2, -1, cveUsuario, cveEmpresa, -1, -1, -1, -1, -1, -1, -1, -1, -1, string.Empty, -1, string.Empty, string.Empty, -1,
                -1, -1, -1, false, -1, -1, string.Empty, -1, string.Empty, string.Empty, -1, -1, string.Empty, string.Empty,
                string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                "API-PT/G1-Reemp", -1, cveOrdendeCorte, -1
                );
            // Every movement's Observaciones carries obj.cveOCPallet, so the three or four
            // movements of one repack can be found by that reference.
            addSalidaEmpaque.Observaciones = string.Format("Salida de material\u00A0de\u00A0empaque.(ref:{0})", obj.cveOCPallet);
            // A null movement or a key of 0 or less means the insert failed. The key returned here
            // is what later steps refer to.
            var mainMovementSalidaEmpaque = _repositoryInventario.AddMovimiento(addSalidaEmpaque);

            if (mainMovementSalidaEmpaque == null || mainMovementSalidaEmpaque.CveMovimiento <= 0)
            {
                response.IsSuccess = false;
                response.Message = "Ocurrió un error al generar el movimiento de almacen. Por favor vuelva a intentar.";
                response.GarmeLio = "Ocurrió un error al generar el movimiento de almacen. Por favor vuelva a intentar.";

                return response;
            }
            else
            {
                // This key goes into the product exit's header, and is used later to read back
                // this exit's total and to account for it.
                var cveMovtoSalidaEmpaque = mainMovementSalidaEmpaque.CveMovimiento;

                // The type 3 groups become this exit's concepts, each sent with a price of 0 and
                // -3 in the section position. The exit's value is not computed here; it is read
                // back from its stored detail further down.
                foreach (var E in mOfEntradaPT)
                {


                    var concepto = new RequestMovimientoDetalleAdd(
                        cveMovtoSalidaEmpaque,
                        E.Cantidad,
                        E.CveUM,
                        E.CvePS,
                        0,
                        DateTime.MinValue,
                        -1,
                        -3,
                        "-1",
                        "-1",
                        "PyS",
                        -1,
                        -1,
                        0, -1,
                        -1,
                        -1, -1, -1, -1, ""
                    );

                    // A null detail stops the method. The exit header written above is not removed
                    // here.
                    var mMovementDetail = _repositoryInventario.AddMovimientoDetalle(concepto);

                    if (mMovementDetail == null)
                    {
                        response.IsSuccess = false;
                        response.Message = "Ocurrió un error al procesar los conceptos del movimiento de almacen. Por favor vuelva a intentar.";
                        response.GarmeLio = "Ocurrió un error al procesar los conceptos del movimiento de almacen. Por favor vuelva a intentar.";

                        return response;
                    }
                }

                // salida producto terminado anterior
                var addSalidaPTAnterior = new RequestInventarioADD(
                    cveAlmacenProductoTerminado,
                    CveHistorial,
                    1,
                    fecha2,
                    -1, cveUsuario, cveEmpresa, -1, -1, -1, -1, -1, -1, -1, -1, -1, string.Empty, -1, string.Empty, string.Empty, cveMovtoSalidaEmpaque,
                    -1, -1, -1, false, -1, -1, string.Empty, -1, string.Empty, string.Empty, -1, -1, string.Empty, string.Empty,
                            string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                            "API-PT/G1-Reemp", -1, cveOrdendeCorte, -1
                );
                // Same history value and "API-PT/G1-Reemp" tag as the packaging exit, but in the
                // product warehouse and with cveMovtoSalidaEmpaque in its header, linking the two
                // exits.
                addSalidaPTAnterior.Observaciones = string.Format("Salida producto terminado anterior.(ref:{0})", obj.cveOCPallet);
                var mainMovementSalidaPTAnterior = _repositoryInventario.AddMovimiento(addSalidaPTAnterior);

                if (mainMovementSalidaPTAnterior == null || mainMovementSalidaPTAnterior.CveMovimiento <= 0)
                {
                    response.IsSuccess = false;
                    response.Message = "Ocurrió un error al generar el movimiento de almacen. Por favor vuelva a intentar.";
                    response.GarmeLio = "Ocurrió un error al generar el movimiento de almacen. Por favor vuelva a intentar.";

                    return response;
                }
                else
                {

                    // The new-product entry references this key, and its total joins the cost
                    // computed for that entry.
                    var cveMovtoSalidaPT = mainMovementSalidaPTAnterior.CveMovimiento;


                    // The type 10 groups become the product exit's concepts, again sent at price
                    // 0.
                    foreach (var S in mOfSalidaMP)
                    {

                        var concepto = new RequestMovimientoDetalleAdd(
                            cveMovtoSalidaPT,
                            S.Cantidad,
                            S.CveUM,
                            S.CvePS,
                            0,
                            DateTime.MinValue,
                            -1,
                            -3,
                            "-1",
                            "-1",
                            "PyS",
                            -1,
                            -1,
                            0, -1,
                            -1,
                            -1, -1, -1, -1, ""
                        );

                        var mMovementDetail = _repositoryInventario.AddMovimientoDetalle(concepto);

                        if (mMovementDetail == null)
                        {
                            response.IsSuccess = false;
                            response.Message = "Ocurrió un error al procesar los conceptos del movimiento de almacen. Por favor vuelva a intentar.";
                            response.GarmeLio = "Ocurrió un error al procesar los conceptos del movimiento de almacen. Por favor vuelva a intentar.";

                            return response;
                        }
                    }

                    // Both exit totals are the sum of the total column of each movement's stored
                    // lines, read after the concepts were inserted.
                    var totalSalidaProductoTerminado = _repositoryInventario.GetMovimientosDetalle(
                    new RequestInv_MovimientosDetalleGet(cveMovtoSalidaPT, cveEmpresa, -1, -1)).Sum(x => x.total);

                    var totalSalidaEmpaque = _repositoryInventario.GetMovimientosDetalle(
                    new RequestInv_MovimientosDetalleGet(cveMovtoSalidaEmpaque, cveEmpresa, -1, -1)).Sum(x => x.total);

                    // Type 2 lines are neither grouped nor moved; they only count as value. Lines
                    // of 10 at 4.5 and 2 at 3 give 45 + 6 = 51. This amount is subtracted from the
                    // entry cost and passed to the accounting call.
                    var totalSalidaMateriaEmpaque = lstMaterialEmpaqueMP.Where(x => x.cveTipo == 2 && x.cantidad > 0).Sum(x => x.cantidad * x.precio);

                    // The classification is fetched only when type 2 lines add up to a positive
                    // value.
                    if (totalSalidaMateriaEmpaque > 0)
                    {
                        // obtener la clasificación para obtener cta contable costo
                        var requestPS = new RequestProductosServicios
                        {
                            AplicaParaVenta = -1,
                            Codigo = "-1",
                            CveClasificacion = -1,
                            CveClasificacionCosto = -1,
                            CodigoBarras = "-1",
                            CveCompuesto = -1,
                            CveEmpresa = cveEmpresa,
                            CvePS = lstMaterialEmpaqueMP.First(x => x.cveTipo == 2 && x.cantidad > 0).cvePS,
                            CveSubProyecto = -1,
                            CveTipoPS = -1,
                            EsPaquete = -1,
                            Estado = -1,
                            NumeroParte = "-1",
                            PS = "-1",
                            SATClavePS = "-1",
                            TopSelect = -1
                        };
                        // The lookup uses the cvePS of the first type-2 line with a positive
                        // quantity. cveclasificacion stays 0 when this returns nothing or
                        // when totalSalidaMateriaEmpaque is 0.
                        List<ResponseProductosServicios> paq = _repositoryProductosServicios.GetPS(requestPS);

                        // Only the first product returned is used; its CveClasificacion is what
                        // reaches the accounting call.
                        if (paq != null && paq.Count > 0)
                        {
                            cveclasificacion = paq.First().CveClasificacion;
                        }
                    }


                    // value becomes the cost put on the new products. valor is the total of the
                    // returned packaging, which stays 0 when nothing returns.
                    var value = 0m;
                    var valor = 0m;
                    // Every earlier failure returned, and IsSuccess starts as true, so it is still
                    // true here and this block always runs.
                    if (response.IsSuccess)
                    {
                        // entrada producto terminado nuevo
                        var entradaPTNuevo = new RequestInventarioADD(
                            cveAlmacenProductoTerminado,
                            50,
                            1,
                            fecha2,
                            -1,
                            cveUsuario,
                            cveEmpresa,
                            -1, -1, -1, -1, -1, -1, -1, -1, -1, string.Empty, -1, string.Empty, string.Empty,
                            cveMovtoSalidaPT, -1, -1, -1, true, -1, -1, string.Empty, -1, string.Empty, string.Empty, -1,
                            -1, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                            "API-PT/G2-Reemp", -1, cveOrdendeCorte, -1
                        );
                        // The entry goes into the product warehouse with 50, the "API-PT/G2-Reemp"
                        // tag, true where the exits pass false, and the product exit's key in its
                        // header.
                        entradaPTNuevo.Observaciones = string.Format("Entrada producto terminado nuevo.(ref:{0})", obj.cveOCPallet);
                        var mainMovementEntradaPT = _repositoryInventario.AddMovimiento(entradaPTNuevo);
                        var cveMovtoEntradaPT = mainMovementEntradaPT.CveMovimiento;

                        // A key below 1 fails the call after both exits have been written.
                        if (cveMovtoEntradaPT < 1)
                        {
                            response.IsSuccess = false;
                            response.Message = "Ocurrió un error al generar el movimiento de almacen. Por favor vuelva a intentar.";
                            response.GarmeLio = "Ocurrió un error al generar el movimiento de almacen. Por favor vuelva a intentar.";
                            return response;
                        }

                        // Type 11 groups are the products entering. cantidadMaterial, their summed
                        // quantity, is the divisor of the unit cost below.
                        var mOfEntradaMP = lstMaterialEmpaqueMP
                    .Where((x) => x.cveTipo == 11 && x.cantidad > 0)
                    .GroupBy((x) => new { x.cvePS, x.cveUM })
                    .Select(ps => new { CvePS = ps.First().cvePS, CveUM = ps.First().cveUM, Cantidad = ps.Sum(x => x.cantidad) })
                    .ToList();

                        var cantidadMaterial = mOfEntradaMP.Sum(x => x.Cantidad);

                        // Type 1 groups are packaging returned to stock. Their price is a plain
                        // average of the lines, not weighted by quantity: 3 units at 10 and 1 unit
                        // at 20 give 15, not 12.5.
                        var mOfStockSalidaMP = lstMaterialEmpaqueMP
                    .Where((x) => x.cveTipo == 1 && x.cantidad > 0)
                    .GroupBy((x) => new { x.cvePS, x.cveUM })
                    .Select(ps => new { CvePS = ps.First().cvePS, CveUM = ps.First().cveUM, Cantidad = ps.Sum(x => x.cantidad), Precio = ps.Average(x => x.precio) })
                    .ToList();

                        // Stays 0 when there is no type 1 line, and 0 then reaches the accounting
                        // call as the return movement.
                        var cveMovtoSalidaEmpaqueParcial = 0;
                        if (mOfStockSalidaMP.Count() > 0)
                        {

                            // Si hay empaque sin utilizar : entrada a almancen con el movto de salida padre

                            var addEntrada = new RequestInventarioADD(
                            cveAlmacenME,
                            50,
                            1,
                            fecha2, -1, cveUsuario, cveEmpresa, -1, -1, -1, -1, -1, -1, -1, -1, -1, string.Empty, -1, string.Empty, string.Empty, cveMovtoEntradaPT,
                            -1, -1, -1, true, -1, -1, string.Empty, -1, string.Empty, string.Empty, -1, -1,
                            string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                            "API-PT/G2-Reemp", -1, cveOrdendeCorte, -1
                            );
                            // The return enters cveAlmacenME with the new-product entry's key in
                            // its header.
                            addEntrada.Observaciones = string.Format("retorno de material.(ref:{0})", obj.cveOCPallet);
                            var mainMovementEntradaEmpaque = _repositoryInventario.AddMovimiento(addEntrada);
                            cveMovtoSalidaEmpaqueParcial = mainMovementEntradaEmpaque.CveMovimiento;

                            if (cveMovtoSalidaEmpaqueParcial < 1)
                            {
                                response.IsSuccess = false;
                                response.Message = "Ocurrió un error al generar el movimiento de almacen. Por favor vuelva a intentar.";
                                response.GarmeLio = "Ocurrió un error al generar el movimiento de almacen. Por favor vuelva a intentar.";
                                return response;
                            }
                            // Unlike the exits, these concepts carry their averaged price, so the
                            // return gets a value of its own.
                            foreach (var E in mOfStockSalidaMP)
                            {
                                var cveMCE = E.CvePS;
                                var cantidadmcE = E.Cantidad;

                                var concepto = new RequestMovimientoDetalleAdd(
                                    cveMovtoSalidaEmpaqueParcial,
                                    cantidadmcE,
                                    E.CveUM,
                                    cveMCE,
                                    E.Precio,
                                    DateTime.MinValue,
                                    -1,
                                    -3,
                                    "-1",
                                    "-1",
                                    "",
                                    -1,
                                    -1,
                                    0, -1, -1, -1, -1, -1, -1, ""
                                );

                                var mMovementDetailEP = _repositoryInventario.AddMovimientoDetalle(concepto);

                                if (mMovementDetailEP == null)
                                {
                                    response.IsSuccess = false;
                                    response.Message = "Ocurrió un error al procesar los conceptos del movimiento de almacen. Por favor vuelva a intentar.";
                                    response.GarmeLio = "Ocurrió un error al procesar los conceptos del movimiento de almacen. Por favor vuelva a intentar.";

                                    return response;
                                }

                            }

                            // valor is the stored total of the return, summed the same way as the
                            // exit totals.
                            valor = _repositoryInventario.GetMovimientosDetalle(
                            new RequestInv_MovimientosDetalleGet(cveMovtoSalidaEmpaqueParcial, cveEmpresa, -1, -1)).Sum(x => x.total);
                        }

                        // Cost left for the new products is both exits minus the type 2 value and
                        // the returned packaging. For example, (1500 + 700) - (100 + 100) = 2000.
                        // The result is zero or negative when the subtracted amounts are as large
                        // or larger.
                        value = (totalSalidaEmpaque + totalSalidaProductoTerminado) - (totalSalidaMateriaEmpaque + valor);

                        // With no type 11 line, the entry keeps its header only, and value still
                        // goes to the accounting call.
                        if (cantidadMaterial > 0)
                        {
                            // Entrada de Productos que costean a producto terminado

                            foreach (var E in mOfEntradaMP)
                            {
                                // Each group keeps its own quantity; only the unit cost is shared
                                // among them.
                                var cveMCE = E.CvePS;
                                var cantidadmcE = E.Cantidad;

                                // Each type-11 group is costed at the whole value divided by the total
                                // type-11 quantity: a value of 2000 over a total of 40 gives 50 per
                                // unit. The total is a sum of positive amounts, so the divisor is never
                                // zero.
                                var costoMCE = value / cantidadMaterial;

                                // With groups of 30 and 10 at 50 each, the concepts add up to 1500
                                // + 500 = 2000, the whole value.
                                var concepto = new RequestMovimientoDetalleAdd(
                                    cveMovtoEntradaPT,
                                    cantidadmcE,
                                    E.CveUM,
                                    cveMCE,
                                    costoMCE,
                                    DateTime.MinValue,
                                    -1,
                                    -3,
                                    "-1",
                                    "-1",
                                    "",
                                    -1,
                                    -1,
                                    0, -1, -1, -1, -1, -1, -1, ""
                                );

                                // A null detail fails the call the same way as for the exit
                                // concepts.
                                var mMovementDetail = _repositoryInventario.AddMovimientoDetalle(concepto);
                                if (mMovementDetail == null)
                                {
                                    response.IsSuccess = false;
                                    response.Message = "Ocurrió un error al procesar los conceptos del movimiento de almacen. Por favor vuelva a intentar.";
                                    response.GarmeLio = "Ocurrió un error al procesar los conceptos del movimiento de almacen. Por favor vuelva a intentar.";

                                    return response;
                                }
                            }
                        }

                        // Receives every movement key with its total: the packaging exit, the type
                        // 2 value with the classification found, the return (0 and 0 when none),
                        // the product exit, and the entry with value. It also gets the order OC. A
                        // result of 0 or less fails the call after all movements are written.
                        if (ContabilizaMovimientoAlmacenReempaque(fecha2, "Reempacado de productos"
                    , "Api/EntPT", cveMovtoSalidaEmpaque, totalSalidaEmpaque, totalSalidaMateriaEmpaque,
                    cveclasificacion, cveSubproyecto, cveMovtoSalidaEmpaqueParcial, valor, cveMovtoSalidaPT, totalSalidaProductoTerminado,
                    cveMovtoEntradaPT, value, cveUsuario, cveEmpresa, true, OC) <= 0)
                        {
                            response.IsSuccess = false;
                            response.Message = "Ocurrió un error al contabilizar los conceptos del movimiento de almacen. Por favor vuelva a intentar.";
                            response.GarmeLio = "Ocurrió un error al contabilizar los conceptos del movimiento de almacen. Por favor vuelva a intentar.";

                            return response;
                        }
                    }
                }
            }

            // Reached only after the accounting step succeeded, with IsSuccess still true.
            return response;
        }
    }
}
