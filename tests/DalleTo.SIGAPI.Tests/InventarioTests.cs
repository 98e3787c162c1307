/*
 * Exercises the warehouse endpoints. Each test posts a request built from fixed keys, then checks
 * the response and the movements, details, pre-pólizas, agenda events and guides the service
 * writes, read back through ApiFixture.Rows. The constructor seeds every table the tests touch:
 * tables the calls write to start empty, and query tables hold a few rows keyed to this class's
 * companies, so most queries can be checked with Assert.Single. Entrega builds the shared delivery
 * request. Movimientos filters stored movements by sale, which the delivery tests use to show
 * either what was written or that a refused delivery wrote nothing.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace DalleTo.SIGAPI.Tests
{
    /// <summary>
    /// The warehouse through api/Inventario/{metodo}; companies and sales 8101-8199.
    /// </summary>
    [Collection("api")]
    public class InventarioTests
    {
        /// <summary>
        /// Fixture shared by the "api" collection. These tests judge most calls by what api.Rows
        /// shows was stored, not only by the response.
        /// </summary>
        private readonly ApiFixture api;

        /// <summary>
        /// xUnit runs this before every test, so each test starts from the rows below.
        /// </summary>
        public InventarioTests(ApiFixture api)
        {
            this.api = api;
            // Movement, pre-póliza, guide and detail tables start empty so that a test can count
            // what one call wrote. Inv_ExistenciasPSXML holds stock only for warehouse 8102, where
            // 2 of PT-8111 is short of the 5 a delivery asks for. Inv_Camiones has a second row
            // whose anio is not a number, which the failing query uses. Tables seeded without a
            // key hold the rows the queries return.
            api.Seed(@"{
                'Inv_Movimientos': { 'key': 'CveMovimiento', 'rows': [] },
                'Inv_MovimientosDetalle': { 'key': 'CveMovimientoDetalle', 'rows': [] },
                'Con_PrePolizas': { 'key': 'CvePrePoliza', 'rows': [] },
                'Con_PrePolizasDetalle': { 'key': 'CvePrePolizaDetalle', 'rows': [] },
                'OI_AgendaBitacora': { 'key': 'CveEvento', 'rows': [] },
                'Gral_Paqueterias': { 'key': 'CvePaqueteria', 'rows': [ { 'CvePaqueteria': 8101, 'Paqueteria': 'Reparto propio', 'CveEmpresa': 8101 } ] },
                'Gral_PaqueteriasGuias': { 'key': 'CvePaqueteriaGuia', 'rows': [] },
                'Gral_PaqueteriasGuiasDetalles': { 'key': 'CvePaqueteriaGuiaDetalle', 'rows': [] },
                'Ven_Ventas': { 'key': 'CveVenta', 'rows': [
                    { 'CveVenta': 8101, 'TipoEstatus': 2, 'EsVentaDevolucion': 0 },
                    { 'CveVenta': 8102, 'TipoEstatus': 2, 'EsVentaDevolucion': 0 },
                    { 'CveVenta': 8103, 'TipoEstatus': 2, 'EsVentaDevolucion': 0 },
                    { 'CveVenta': 8104, 'TipoEstatus': 1, 'EsVentaDevolucion': 0 },
                    { 'CveVenta': 8105, 'TipoEstatus': 2, 'EsVentaDevolucion': 3 } ] },
                'Inv_EntregaAlmacen': { 'rows': [
                    { 'CveVenta': 8101, 'CveEmpresa': 8101, 'TipoDocto': 'Ing', 'SerieFolio': 'F-8101', 'CveCliente': 8101, 'CveSubProyecto': 1, 'CveVendedor': 0 },
                    { 'CveVenta': 8102, 'CveEmpresa': 8101, 'TipoDocto': 'Ing', 'SerieFolio': 'F-8102', 'CveCliente': 8101, 'CveSubProyecto': 1, 'CveVendedor': 0 },
                    { 'CveVenta': 8103, 'CveEmpresa': 8101, 'TipoDocto': 'Rem', 'SerieFolio': 'R-8103', 'CveCliente': 8101, 'CveSubProyecto': 1, 'CveVendedor': 0, 'CveAlmacenTraspasoDestino': 8104 } ] },
                'Inv_ExistenciasPSXML': { 'rows': [ { 'CveAlmacen': 8102, 'CveEmpresa': 8101, 'CvePS': 8111, 'CodigoPS': 'PT-8111', 'Existencia': 2 } ] },
                'FendaVex_OrdendeCorte': { 'key': 'cveOrdendeCorte', 'rows': [ { 'cveOrdendeCorte': 8121, 'cveDestino': 1, 'cveEmpresa': 8121, 'noOrden': 'OC-8121' } ] },
                'PS_ProductosServicios': { 'key': 'CvePS', 'rows': [
                    { 'CvePS': 8131, 'CveEmpresa': 8121, 'CveClasificacion': 8141, 'PS': 'Caja de cartón' },
                    { 'CvePS': 8181, 'CveEmpresa': 8181, 'CveClasificacion': 1, 'PS': 'Aguacate' } ] },
                'Inv_ExistenciasProducto': { 'rows': [
                    { 'CvePS': 8161, 'CveEmpresa': 8161, 'CveAlmacen': 8161, 'Almacen': 'General', 'ExistenciaFinal': 12 },
                    { 'CvePS': 8181, 'CveEmpresa': 8181, 'CveAlmacen': 8181, 'Almacen': 'Móvil', 'ExistenciaFinal': 4 } ] },
                'Inv_Camiones': { 'rows': [
                    { 'cveCamion': 8161, 'placa': 'ABC-8161', 'anio': '2020', 'cveEmpresa': 8161 },
                    { 'cveCamion': 8199, 'placa': 'DAÑADO', 'anio': 'no es año', 'cveEmpresa': 8199 } ] },
                'Inv_RepAlmacenes': { 'rows': [ { 'CveAlmacen': 8161, 'Almacen': 'General', 'CveEmpresa': 8161, 'Total': 150.5 } ] },
                'Inv_Almacenes': { 'key': 'cveAlmacen', 'rows': [
                    { 'cveAlmacen': 8161, 'almacen': 'General', 'cveEmpresa': 8161 },
                    { 'cveAlmacen': 8181, 'almacen': 'Móvil', 'cveEmpresa': 8181 } ] },
                'Inv_VentasPendientesAlmacen': { 'rows': [ { 'CveVenta': 8161, 'SerieFolio': 'F-8161', 'CveEmpresa': 8161 } ] },
                'Inv_SurtidoAlmacen': { 'rows': [ { 'CveVenta': 8171, 'SerieFolio': 'F-8171', 'CveEmpresa': 8171, 'CveUsuario': 8171 } ] },
                'Inv_SurtidoAlmacenDetalle': { 'key': 'CveSurtidoAlmacen', 'rows': [] },
                'Inv_PorcentajeIVAProducto': { 'rows': [ { 'CvePS': 8161, 'CveSubProyecto': 1, 'PorcentajeIVA': 16 } ] },
                'Inv_ProveedorSucursalHuerta': { 'rows': [ { 'CveProveedor': 8161, 'CveHuerta': 8162, 'CveProveedorSucursal': 8163 } ] },
                'Inv_MovimientosTransitorios': { 'rows': [ { 'CveMovimiento': 8161, 'Folio': 7, 'CveEmpresa': 8161 } ] },
                'Inv_ExistenciasPS': { 'rows': [ { 'CvePS': 8161, 'CveAlmacen': 8161, 'CveEmpresa': 8161, 'Existencia': 12.5 } ] },
                'Inv_SeccionesAlmacenes': { 'rows': [ { 'CveSeccionAlmacen': 8181, 'SeccionAlmacen': 'Anaquel', 'CveEmpresa': 8181 } ] },
                'Inv_InventarioFisico': { 'rows': [
                    { 'CveInventarioFisico': 8181, 'InventarioFisico': 'Cierre', 'CveEmpresa': 8181 },
                    { 'CveInventarioFisico': 8195, 'InventarioFisico': 'Anual', 'CveEmpresa': 8195 } ] },
                'Inv_InventarioFisicoDetalle': { 'key': 'CveInventarioFisicoDetalle', 'rows': [] },
                'Inv_InventarioFisicoUniversoProductos': { 'rows': [ { 'CveInventarioFisico': 8195, 'CveEmpresa': 8195, 'CvePS': 8195, 'CodigoPS': 'PT-8195' } ] },
                'Pla_ProyectosUsuario': { 'rows': [ { 'CveUsuario': 8181, 'CveEmpresa': 8181, 'CveProyecto': 8181, 'Proyecto': 'Huerta' } ] },
                'Pla_SubProyectosUsuario': { 'rows': [ { 'CveUsuario': 8181, 'CveEmpresa': 8181, 'CveProyecto': 8181, 'CveSubProyecto': 8182, 'SubProyecto': 'Lote 2' } ] },
                'Inv_MovimientoProductoTerminado': { 'key': 'CveMovimiento', 'rows': [] },
                'Inv_MovimientoVentaAnticipadaProductoTerminado': { 'key': 'CveMovimiento', 'rows': [] },
                'Inv_TraspasoOrdenCorte': { 'key': 'CveMovimiento', 'rows': [] },
                'Inv_RecepcionTraspasoOrdenCorte': { 'key': 'CveMovimientoEntrada', 'rows': [] },
                'Inv_EntradaAlmacenFleteEmpaque': { 'key': 'CveOrdenCompra', 'rows': [] }
            }".Replace('\'', '"'));
        }

        /// <summary>
        /// Builds the AddEntregaAlmacen body for one sale and warehouse, as user and company 8101.
        /// It has two lines, 5 of product 8111 and 3 of 8112, each delivering its whole CantidadF.
        /// </summary>
        private static object Entrega(long cveVenta, long cveAlmacen, bool entregaInterna = false)
        {
            return new
            {
                CveVenta = cveVenta, CveUsuario = 8101, CveEmpresa = 8101, CveAlmacen = cveAlmacen, TipoEntrega = 1,
                Fecha = new DateTime(2025, 3, 3, 10, 0, 0), Guia = "", EntregaInterna = entregaInterna,
                ListConcepto = new[]
                {
                    new { CantidadF = 5m, CantidadAEntregar = 5m, CveVentaDetalle = 81011, CvePS = 8111, CveUM = 1 },
                    new { CantidadF = 3m, CantidadAEntregar = 3m, CveVentaDetalle = 81012, CvePS = 8112, CveUM = 1 }
                }
            };
        }

        /// <summary>
        /// Stored movements of one sale, filtered by CveVenta.
        /// </summary>
        private List<Dictionary<string, object>> Movimientos(long cveVenta)
        {
            return api.Rows("Inv_Movimientos").Where(r => Convert.ToInt64(r["CveVenta"]) == cveVenta).ToList();
        }

        /// <summary>
        /// A normal delivery from a warehouse, followed through every table it touches.
        /// </summary>
        [Fact]
        public async Task EntregaDeVentaSacaElProductoYGeneraSuPrePoliza()
        {
            // Warehouse 8101 has no Inv_ExistenciasPSXML row, and this delivery still goes
            // through. Only this test sets EntregaInterna.
            JToken respuesta = await api.Post("Inventario", "AddEntregaAlmacen", Entrega(8101, 8101, true));

            // The service's message is passed to the assert, so a failure shows its reason.
            Assert.True((bool)respuesta["IsSuccess"], (string)respuesta["Message"]);
            // This sale gives exactly one movement, with CveConcepto 3, in the delivering
            // warehouse.
            var salida = Assert.Single(Movimientos(8101));
            Assert.Equal(3, Convert.ToInt32(salida["CveConcepto"]));
            Assert.Equal(8101, Convert.ToInt32(salida["CveAlmacen"]));
            var conceptos = api.Rows("Inv_MovimientosDetalle").Where(r => Equals(r["CveMovimiento"], salida["CveMovimiento"]));
            // Each detail is rendered as CvePS:Cantidad with the format 0.##, so a stored 5.00
            // reads 5 and the lines compare directly with the request.
            Assert.Equal(new[] { "8111:5", "8112:3" }, conceptos.Select(r => $"{r["CvePS"]}:{Convert.ToDecimal(r["Cantidad"]):0.##}"));
            // The pre-póliza's Concepto joins fixed text with the sale's SerieFolio from
            // Inv_EntregaAlmacen. Its key must reappear as CvePoliza at the end of the message.
            var prePoliza = Assert.Single(api.Rows("Con_PrePolizas"), r => (string)r["Concepto"] == "Salida de almacén F-8101");
            // Posted after the commit through the web-forms site's handler, whose answer ends the message.
            Assert.EndsWith($"<br/>{{\"CvePoliza\":{prePoliza["CvePrePoliza"]},\"CveUsuario\":8101,\"CveEmpresa\":8101}}", (string)respuesta["Message"]);
            // The delivery also logs an agenda event for the sale, whose Descripcion starts with
            // Venta Surtida.
            Assert.Contains(api.Rows("OI_AgendaBitacora"), r => Convert.ToInt64(r["CveVenta"]) == 8101 && ((string)r["Descripcion"]).StartsWith("Venta Surtida"));
            // One guide for company 8101, using paquetería 8101, the only one seeded. The next
            // assertion ties its detail to the sale.
            var guia = Assert.Single(api.Rows("Gral_PaqueteriasGuias"), r => Convert.ToInt32(r["CveEmpresa"]) == 8101);
            Assert.Equal(8101, Convert.ToInt32(guia["CvePaqueteria"]));
            Assert.Contains(api.Rows("Gral_PaqueteriasGuiasDetalles"), r => Convert.ToInt64(r["CvePaqueteriaGuia"]) == Convert.ToInt64(guia["CvePaqueteriaGuia"]) && Convert.ToInt64(r["CveVenta"]) == 8101);
        }

        /// <summary>
        /// A delivery that asks for more stock than the warehouse holds.
        /// </summary>
        [Fact]
        public async Task EntregaSinExistenciaNombraLosProductosYNoDejaNada()
        {
            // Warehouse 8102 holds 2 of PT-8111 against the 5 requested, so the stock check fails.
            JToken respuesta = await api.Post("Inventario", "AddEntregaAlmacen", Entrega(8102, 8102));

            Assert.False((bool)respuesta["IsSuccess"]);
            Assert.StartsWith("Lo(s) siguiente(s) Productos no tienen existencia suficiente:", (string)respuesta["Message"]);
            // Each short product is named by its code and its current stock.
            Assert.Contains(" - PT-8111 Existencia: 2", (string)respuesta["Message"]);
            // No movement was left for the sale.
            Assert.Empty(Movimientos(8102));
            // The sale was marked in process inside the transaction; the rollback undid it.
            Assert.Equal(0, Convert.ToInt32(api.Rows("Ven_Ventas").Single(r => Convert.ToInt64(r["CveVenta"]) == 8102)["EsVentaDevolucion"]));
        }

        /// <summary>
        /// Sales that the delivery refuses outright.
        /// </summary>
        [Fact]
        public async Task VentaCanceladaOConEntregaEnProcesoNoSeSurte()
        {
            // In Ven_Ventas, 8104 differs from the delivered sales only by TipoEstatus 1, and 8105
            // only by EsVentaDevolucion 3. Neither has an Inv_EntregaAlmacen row.
            foreach (long cveVenta in new long[] { 8104, 8105 })
            {
                JToken respuesta = await api.Post("Inventario", "AddEntregaAlmacen", Entrega(cveVenta, 8101));

                Assert.False((bool)respuesta["IsSuccess"]);
                // Both are refused with the same message prefix, and neither gets a movement.
                Assert.StartsWith("No se puede surtir esta venta", (string)respuesta["Message"]);
                Assert.Empty(Movimientos(cveVenta));
            }
        }

        /// <summary>
        /// A remisión whose sale names a destination warehouse.
        /// </summary>
        [Fact]
        public async Task RemisionConAlmacenDestinoTraspasaYContabilizaElTraspaso()
        {
            // Sale 8103 is a Rem document with CveAlmacenTraspasoDestino 8104 in
            // Inv_EntregaAlmacen.
            JToken respuesta = await api.Post("Inventario", "AddEntregaAlmacen", Entrega(8103, 8103));

            Assert.True((bool)respuesta["IsSuccess"], (string)respuesta["Message"]);
            // The delivery writes a CveConcepto 8 movement pointing at destination 8104 and a
            // CveConcepto 9 movement stored in 8104.
            var salida = Assert.Single(Movimientos(8103), r => Convert.ToInt32(r["CveConcepto"]) == 8);
            var entrada = Assert.Single(Movimientos(8103), r => Convert.ToInt32(r["CveConcepto"]) == 9);
            Assert.Equal(8104, Convert.ToInt32(salida["CveAlmacenDestino"]));
            Assert.Equal(8104, Convert.ToInt32(entrada["CveAlmacen"]));
            // The 9 movement points back to the 8 movement through CveMovimientoRelacionado.
            Assert.Equal(salida["CveMovimiento"], entrada["CveMovimientoRelacionado"]);
            // Projects a movement's details to CvePS:Cantidad strings, as in the delivery test.
            Func<object, IEnumerable<string>> conceptos = cveMovimiento => api.Rows("Inv_MovimientosDetalle")
                .Where(r => Equals(r["CveMovimiento"], cveMovimiento)).Select(r => $"{r["CvePS"]}:{Convert.ToDecimal(r["Cantidad"]):0.##}");
            Assert.Equal(new[] { "8111:5", "8112:3" }, conceptos(entrada["CveMovimiento"]));
            // Both movements carry the same products and quantities.
            Assert.Equal(conceptos(salida["CveMovimiento"]), conceptos(entrada["CveMovimiento"]));
            // One pre-póliza is stored for the transfer, its Concepto built from the remisión's
            // SerieFolio.
            Assert.Single(api.Rows("Con_PrePolizas"), r => (string)r["Concepto"] == "Traspaso entre almacenes R-8103");
            // The transfer's pre-póliza is left to be posted later: nothing was sent to the accounting handler.
            Assert.DoesNotContain("CvePoliza", (string)respuesta["Message"]);
        }

        /// <summary>
        /// Repacking one pallet of a cut order, with its movement chain and pre-póliza.
        /// </summary>
        [Fact]
        public async Task ReempaqueSacaEmpaqueYProductoAnteriorYMeteElNuevo()
        {
            // obj describes pallet 8151 of cut order 8121. Its six packaging lines use cveTipo 1,
            // 2, 3, 10 and 11, and product 8132 appears twice with different cveTipo. cveAlmacenME
            // is 8121 and the finished-product warehouse is 8122.
            JToken respuesta = await api.Post("Inventario", "GenerarMovimientoReempaque", new
            {
                obj = new
                {
                    cveOCPallet = 8151, cveOrdendeCorte = 8121, cveDestino = 1, cveEmpresa = 8121, cveUsuario = 8121,
                    materialEmpaque = new[]
                    {
                        new { cvePS = 8132, cveUM = 1, cveTipo = 3, precio = 0m, cantidad = 20m },
                        new { cvePS = 8131, cveUM = 1, cveTipo = 2, precio = 2.5m, cantidad = 10m },
                        new { cvePS = 8133, cveUM = 1, cveTipo = 10, precio = 0m, cantidad = 40m },
                        new { cvePS = 8134, cveUM = 1, cveTipo = 11, precio = 0m, cantidad = 40m },
                        new { cvePS = 8135, cveUM = 1, cveTipo = 11, precio = 0m, cantidad = 10m },
                        new { cvePS = 8132, cveUM = 1, cveTipo = 1, precio = 1.5m, cantidad = 4m }
                    }
                },
                cveAlmacenME = 8121, cveAlmacenProductoTerminado = 8122, cveSubProyecto = 8123
            });

            Assert.True((bool)respuesta["IsSuccess"], (string)respuesta["Message"]);
            // The sequence checks below compare these movements in the order Rows returns them.
            var movimientos = api.Rows("Inv_Movimientos").Where(r => Convert.ToInt32(r["CveOrdendeCorte"]) == 8121).ToList();
            // Packaging out, old product out, new product in, unused packaging back: each relates to the one before.
            Assert.Equal(new[] { "8121:49", "8122:49", "8122:50", "8121:50" }, movimientos.Select(r => $"{r["CveAlmacen"]}:{r["CveConcepto"]}"));
            // Starting at 1 leaves the first movement unchecked. Each later one names its
            // predecessor, so the chain runs from the 8121/49 movement to the final 8121/50 one.
            for (int i = 1; i < movimientos.Count; i++)
            {
                Assert.Equal(movimientos[i - 1]["CveMovimiento"], movimientos[i]["CveMovimientoRelacionado"]);
            }
            // The pallet key, cveOCPallet 8151, ends every movement's Observaciones.
            Assert.All(movimientos, r => Assert.EndsWith("(ref:8151)", (string)r["Observaciones"]));
            // One pre-póliza covers the whole repacking. Product 8131, the cveTipo 2 line, is
            // seeded in PS_ProductosServicios with CveClasificacion 8141, which the cost line must
            // carry together with cveSubProyecto 8123.
            var prePoliza = Assert.Single(api.Rows("Con_PrePolizas"), r => (string)r["Concepto"] == "Reempacado de productos");
            // The packaging material consumed (10 x 2.5) is a cost of its product's classification.
            Assert.Contains(api.Rows("Con_PrePolizasDetalle"), r => Equals(r["CvePrePoliza"], prePoliza["CvePrePoliza"])
                && (bool)r["TipoMovimiento"] && Convert.ToDecimal(r["Importe"]) == 25m
                && Convert.ToInt32(r["CveClasificacion"]) == 8141 && Convert.ToInt32(r["CveSubProyecto"]) == 8123);
            // The new product's lines share its value by their quantities, whatever the number of products.
            var entradaPT = Assert.Single(api.Rows("Con_PrePolizasDetalle"), r => Equals(r["CveMovimientoAlmacen"], movimientos[2]["CveMovimiento"]));
            // The third movement has exactly one pre-póliza line, worth the sum of Cantidad times
            // PU over that movement's details. For example, details of 4 at 1.5 and 2 at 3 would
            // give 6 + 6 = 12.
            Assert.Equal(Convert.ToDecimal(entradaPT["Importe"]), api.Rows("Inv_MovimientosDetalle")
                .Where(r => Equals(r["CveMovimiento"], movimientos[2]["CveMovimiento"])).Sum(r => Convert.ToDecimal(r["Cantidad"]) * Convert.ToDecimal(r["PU"])));
        }

        /// <summary>
        /// Read-only warehouse queries, each matched against its seeded rows.
        /// </summary>
        [Fact]
        public async Task ConsultasDeAlmacen()
        {
            // Local helper that asserts success, names the method in the failure text, and returns
            // only Result.
            async Task<JToken> Resultado(string metodo, object body)
            {
                JToken respuesta = await api.Post("Inventario", metodo, body);
                Assert.True((bool)respuesta["IsSuccess"], metodo + ": " + respuesta["Message"]);
                return respuesta["Result"];
            }

            // Each query finds the one seeded row for its keys. Filters passed as -1 or "-1" still
            // return those rows.
            Assert.Equal(12m, (decimal)Assert.Single(await Resultado("GetExistenciasProducto", new { CvePS = 8161, CveEmpresa = 8161 }))["ExistenciaFinal"]);
            Assert.Equal("ABC-8161", (string)Assert.Single(await Resultado("GetCamiones", new { cveEmpresa = 8161 }))["placa"]);
            Assert.Equal(150.5m, (decimal)Assert.Single(await Resultado("GetRepAlmacenes", new { CveEmpresa = 8161 }))["Total"]);
            Assert.Equal("General", (string)Assert.Single(await Resultado("GetAlmacenes", new { CveEmpresa = 8161, CveTipoAlmacen = -1, Modalidad = -1, CveSubProyecto = -1 }))["almacen"]);
            Assert.Equal("F-8161", (string)Assert.Single(await Resultado("GetVentasPendientesAlmacen", new { CveEmpresa = 8161 }))["SerieFolio"]);
            Assert.Equal("F-8171", (string)Assert.Single(await Resultado("GetSurtidoAlmacen", new { CveEmpresa = 8171, CveUsuario = 8171 }))["SerieFolio"]);
            Assert.Equal("F-8101", (string)Assert.Single(await Resultado("GetEntregaAlmacen", new { cveVenta = 8101, aplicaSurtidoAlmacen = false, cveAlmacen = 8101, cveEmpresa = 8101 }))["SerieFolio"]);
            // GetPorcentajeIVAProducto and GetProveedorSucursalHuerta return a single object
            // rather than a list, so no Assert.Single is needed.
            Assert.Equal(16m, (decimal)(await Resultado("GetPorcentajeIVAProducto", new { CvePS = 8161, CveSubProyecto = 1 }))["PorcentajeIVA"]);
            Assert.Equal(8163, (int)(await Resultado("GetProveedorSucursalHuerta", new { CveProveedor = 8161, CveHuerta = 8162 }))["CveProveedorSucursal"]);
            Assert.Equal(7, (int)Assert.Single(await Resultado("GetMovimientosTransitorios", new { CveEmpresa = 8161, Folio = -1 }))["Folio"]);
            // GetExistenciasPS returns the stock as a bare number in Result.
            Assert.Equal(12.5m, (decimal)await Resultado("GetExistenciasPS", new { CvePS = 8161, CveAlmacen = 8161, CveEmpresa = 8161, FechaMovto = "-1", Serie = "-1", Lote = "-1" }));

            // A row the procedure gives that does not fit its model fails the call with the service's message.
            JToken fallida = await api.Post("Inventario", "GetCamiones", new { cveEmpresa = 8199 });
            // Company 8199's only truck has a non-numeric anio, unlike the row of company 8161.
            Assert.False((bool)fallida["IsSuccess"]);
            Assert.Equal("Ocurrió un error al obtener los camiones.", (string)fallida["Message"]);
        }

        /// <summary>
        /// Picked lines are added, listed, removed one by one, and a removal is repeated.
        /// </summary>
        [Fact]
        public async Task SurtidoDeAlmacenSeGuardaSeConsultaYSeQuita()
        {
            // Two picked lines for sale details 8171 and 8172 in warehouse 8171, one carrying a
            // Serie and the other a Lote.
            JToken alta = await api.Post("Inventario", "AddSurtidoAlmacen", new
            {
                ListSurtidoAlmacen = new[]
                {
                    new { CveVentaDetalle = 8171, Cantidad = 2m, CveUsuarioSurtio = 8171, CveAlmacen = 8171, Serie = "S-1", Lote = "" },
                    new { CveVentaDetalle = 8172, Cantidad = 1m, CveUsuarioSurtio = 8171, CveAlmacen = 8171, Serie = "", Lote = "L-9" }
                }
            });
            // Result is a boolean for this call.
            Assert.True((bool)alta["Result"]);

            // The body is a bare long, not an object. Only lines for details 8171 and 8172 are
            // kept, so other rows in the table cannot change the counts.
            Func<Task<List<JToken>>> surtido = async () => ((JArray)(await api.Post("Inventario", "GetSurtidoAlmacenDetalle", 8171L))["Result"])
                .Where(r => (int)r["CveVentaDetalle"] >= 8171 && (int)r["CveVentaDetalle"] <= 8172).ToList();
            List<JToken> lineas = await surtido();
            // The Serie line comes first, and the Lote-only line reports an empty Serie.
            Assert.Equal(new[] { "S-1", "" }, lineas.Select(r => (string)r["Serie"]));

            // Removal takes the line's CveSurtidoAlmacen, the table key, again as a bare long.
            JToken baja = await api.Post("Inventario", "RemoveSurtidoAlmacen", (long)lineas[0]["CveSurtidoAlmacen"]);
            Assert.True((bool)baja["Result"]);
            // Only the 8172 line remains.
            Assert.Equal(8172, (int)Assert.Single(await surtido())["CveVentaDetalle"]);
            // Removing the same key a second time fails because that line is already gone.
            Assert.False((bool)(await api.Post("Inventario", "RemoveSurtidoAlmacen", (long)lineas[0]["CveSurtidoAlmacen"]))["IsSuccess"]);
        }

        /// <summary>
        /// The combined catalog download for one user and company.
        /// </summary>
        [Fact]
        public async Task CatalogosParaSincronizar()
        {
            // One call returns every catalog for user and company 8181 as named lists in a single
            // object.
            JToken catalogos = (await api.Post("Inventario", "GetSincronizaCatalogosInventarios", new { cveUsuario = 8181, cveEmpresa = 8181 }))["Result"];

            // Each list holds only company 8181's rows: warehouse General belongs to company 8161
            // and is left out.
            Assert.Equal("Móvil", (string)Assert.Single(catalogos["ListAlmacen"])["almacen"]);
            Assert.Equal("Anaquel", (string)Assert.Single(catalogos["ListSeccionAlmacen"])["SeccionAlmacen"]);
            // Of the two seeded products only 8181 belongs to company 8181; 8131 belongs to
            // company 8121.
            Assert.Equal(8181, (int)Assert.Single(catalogos["ListProductoServicio"])["CvePS"]);
            // The stock of 4 comes from company 8181's row, not the 12 of company 8161.
            Assert.Equal(4m, (decimal)Assert.Single(catalogos["ListExistencias"])["ExistenciaFinal"]);
            // Anual belongs to company 8195, so only Cierre appears.
            Assert.Equal("Cierre", (string)Assert.Single(catalogos["ListInventarioFisico"])["InventarioFisico"]);
            // The project and subproject lists hold the rows assigned to user 8181.
            Assert.Equal(8181, (int)Assert.Single(catalogos["ListProyectoUsuario"])["CveProyecto"]);
            Assert.Equal(8182, (int)Assert.Single(catalogos["ListSubProyectoUsuario"])["CveSubProyecto"]);
        }

        /// <summary>
        /// Two generators, each writing one row to its own table.
        /// </summary>
        [Fact]
        public async Task MovimientosDeProductoTerminadoYVentaAnticipada()
        {
            // Each returns its new key in Result. Neither response's IsSuccess is checked; the
            // stored rows are.
            JToken terminado = await api.Post("Inventario", "GenerarMovimientoProductoTerminado",
                new { CveOrdendeCorte = 8191, CveDestino = 1, CveAlmacen = 8191, CveAlmacenDestino = 8192, CveUsuario = 8191, CveEmpresa = 8191 });
            JToken anticipada = await api.Post("Inventario", "GenerarMovimientoVentaAnticipadaProductoTerminado",
                new { CveOrdendeCorte = 8191, CveDestino = 1, PesoBascula = 1250.5m, cvetipoPS = 3, CveUsuario = 8191, CveEmpresa = 8191 });

            // The stored row's key matches the returned Result, and the row keeps the destination
            // warehouse 8192.
            var movimiento = Assert.Single(api.Rows("Inv_MovimientoProductoTerminado"), r => Convert.ToInt32(r["CveEmpresa"]) == 8191);
            Assert.Equal((int)terminado["Result"], Convert.ToInt32(movimiento["CveMovimiento"]));
            Assert.Equal(8192, Convert.ToInt32(movimiento["CveAlmacenDestino"]));
            var venta = Assert.Single(api.Rows("Inv_MovimientoVentaAnticipadaProductoTerminado"), r => Convert.ToInt32(r["CveEmpresa"]) == 8191);
            Assert.Equal((int)anticipada["Result"], Convert.ToInt32(venta["CveMovimiento"]));
            // PesoBascula is stored with its decimals intact.
            Assert.Equal(1250.5m, Convert.ToDecimal(venta["PesoBascula"]));
        }

        /// <summary>
        /// The life of cut-order transfers: generated, one cancelled, the other received, then an
        /// entry with freight.
        /// </summary>
        [Fact]
        public async Task TraspasosYEntradaDeUnaOrdenDeCorte()
        {
            // Two cut orders of 1000 and 500 kg leave origin warehouse 8185. The calls below route
            // them through CveAlmacenTransitorio 8187.
            var carga = new
            {
                cveEmpaqueEmpaque = 8185, cveAlmacenOrigen = 8185,
                listordenesdecorte = new[] { new { cveOrdendeCorte = 8185, noOrden = "OC-8185", PesoKg = 1000m }, new { cveOrdendeCorte = 8186, noOrden = "OC-8186", PesoKg = 500m } }
            };
            JToken generados = await api.Post("Inventario", "GenerarTraspasoOrdenCorte", new { ordenCorteEmpaque = carga, CveAlmacenTransitorio = 8187, CveUsuario = 8185, CveEmpresa = 8185 });
            // One transfer comes back for each cut order, in the order given.
            Assert.Equal(new[] { "OC-8185", "OC-8186" }, generados["Result"].Select(t => (string)t["noOrden"]));
            // Pending transfers of one cut order, for user and company 8185.
            Func<int, Task<JArray>> pendientes = async orden => (JArray)(await api.Post("Inventario", "OrdenesdeCorteTraspasosPendientesGet", new { CveOrdendeCorte = orden, CveUsuario = 8185, CveEmpresa = 8185 }))["Result"];
            // Cut order 8185's pending transfer carries its full 1000 kg.
            Assert.Equal(1000m, (decimal)Assert.Single(await pendientes(8185))["PesoKg"]);

            // Only the first transfer is cancelled, and the same carga is sent again with it.
            JToken cancelados = await api.Post("Inventario", "CancelarTraspasoOrdenCorte",
                new { ordenCorteEmpaque = carga, traspasos = new[] { generados["Result"][0] }, CveAlmacenTransitorio = 8187, CveUsuario = 8185, CveEmpresa = 8185 });
            Assert.True((bool)cancelados["IsSuccess"]);
            // After the cancellation, cut order 8185 has no pending transfer.
            Assert.Empty(await pendientes(8185));

            // The second transfer, identified by the CveMovimiento returned above, is received
            // into warehouse 8188 with all 500 units.
            JToken recibidos = await api.Post("Inventario", "RecibirTraspasoOrdenCorte", new
            {
                cveOrdendeCorte = 8186, noOrden = "OC-8186", cveUsuario = 8185, cveEmpresa = 8185,
                traspasos = new[] { new { cveMovimiento = (int)generados["Result"][1]["CveMovimiento"], cveAlmacenTransitorio = 8187, cveAlmacenDestino = 8188, cantidad = 500m, cvePS = 8186, cveUM = 1 } }
            });
            // Result is a list holding one positive key for the reception.
            Assert.True((int)Assert.Single(recibidos["Result"]) > 0);

            // The goods received from cut order 8186 enter warehouse 8188 from supplier 8189 at
            // 3.2 per kg.
            JToken entradas = await api.Post("Inventario", "GenerarEntradaAlmacenFleteEmpaque", new
            {
                cveOrdendeCorte = 8186, noOrden = "OC-8186", cveProveedor = 8189, cveUsuario = 8185, cveEmpresa = 8185, precioPactadoKg = 3.2m,
                entradas = new[] { new { cvePS = 8186, cveUM = 1, cantidad = 500m, precio = 3.2m, cveAlmacen = 8188 } }
            });
            // One purchase order is created, with a positive generated key.
            Assert.True((long)Assert.Single(entradas["Result"])["CveOrdenCompra"] > 0);
            // The stored entry keeps the supplier and the 500 units.
            Assert.Contains(api.Rows("Inv_EntradaAlmacenFleteEmpaque"), r => Convert.ToInt32(r["CveProveedor"]) == 8189 && Convert.ToDecimal(r["Cantidad"]) == 500m);
        }

        /// <summary>
        /// A physical count is queried, its products listed, and one counted line stored.
        /// </summary>
        [Fact]
        public async Task InventarioFisico()
        {
            // Filters at -1 still find Anual, the only count of company 8195.
            Assert.Equal("Anual", (string)Assert.Single((await api.Post("Inventario", "GetInventarioFisico", new { CveEmpresa = 8195, CveInventarioFisico = -1, CveSubProyecto = -1, Estado = -1 }))["Result"])["InventarioFisico"]);
            // Count 8195's product universe holds its one seeded product.
            Assert.Equal("PT-8195", (string)Assert.Single((await api.Post("Inventario", "GetInventarioFisicoUniversoProductos", new { cveEmpresa = 8195, cveInventarioFisico = 8195 }))["Result"])["CodigoPS"]);

            // Records a counted quantity of 7 for product 8195 in count 8195.
            JToken conteo = await api.Post("Inventario", "AddInventarioFisicoDetalle", new
            {
                ListInventarioFisicoDetalle = new[] { new { CveInventarioFisico = 8195, CvePS = 8195, CveUM = 1, Cantidad = 7m, CveUsuario = 8195, Serie = "", Lote = "" } }
            });

            // Result is a boolean for this call.
            Assert.True((bool)conteo["Result"]);
            // The stored line holds the counted quantity of 7.
            Assert.Equal(7m, Convert.ToDecimal(Assert.Single(api.Rows("Inv_InventarioFisicoDetalle"), r => Convert.ToInt32(r["CveInventarioFisico"]) == 8195)["Cantidad"]));
        }
    }
}
