using DalleTo.SIGAPI.External.SigWebForms;
using DalleTo.SIGAPI.Helpers;
using DalleTo.SIGAPI.Models.Contabilidad.Request;
using DalleTo.SIGAPI.Models.DB;
using DalleTo.SIGAPI.Models.FendaVex;
using DalleTo.SIGAPI.Models.Inventarios.Base;
using DalleTo.SIGAPI.Models.Inventarios.Request;
using DalleTo.SIGAPI.Models.Inventarios.Response;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using EmpresaFuncionalidadValor = DalleTo.SIGAPI.Models.Sistema.EmpresaFuncionalidad;

namespace DalleTo.SIGAPI.Services.Inventarios
{
    /// <summary>
    /// Pre-pólizas of the warehouse movements. A line with TipoMovimiento true is a cargo, false an
    /// abono. The lines name no account: an inventory line names its movement
    /// (CveMovimientoAlmacen, whose warehouse has the account) and a cost line the product
    /// classification (CveClasificacion, whose cost account it is). Lines of amount 0 are left out.
    /// Each helper returns the pre-póliza's key, or -1 when it could not be saved.
    /// </summary>
    public partial class InventarioService
    {
        private const string ModuloEntregaAlmacen = "API/EntAlmacen";

        /// <summary>
        /// Pre-póliza of one movement of a delivery, valued with the totals warehouse stored for its
        /// lines: per classification, cost of sales against inventory (cargo to cost when goods
        /// leave, tipoMovimiento Entrada; the other way round when they come back).
        /// </summary>
        private int GenerarPrePoliza(int cveMovimiento, int tipoMovimiento, ref StringBuilder sbText, RequestEntregaAlmacenAdd requestEntregaAlmacenAdd, List<ResponseEntregaAlmacenGet> listResponseEntregaAlmacen, ResponseEstatusVentaPorSurtirGet estatusVentaPorSurtir, List<EmpresaFuncionalidadValor> empresaFuncionalidad)
        {
            var entrega = listResponseEntregaAlmacen.FirstOrDefault();
            var conceptos = _repositoryInventario.GetMovimientosDetalle(
                new RequestInv_MovimientosDetalleGet(cveMovimiento, requestEntregaAlmacenAdd.CveEmpresa.ToEntero()));
            var cvePrePoliza = -1;
            if (conceptos != null)
            {
                var salida = tipoMovimiento == (int)TipoDocumentoMovimiento.Entrada;
                var concepto = string.Format("{0} de almacén {1}{2}", salida ? "Salida" : "Entrada", entrega.SerieFolio,
                    estatusVentaPorSurtir.EsVentaDevolucion == 1 ? " (devolución)" : "");
                var cveCliente = empresaFuncionalidad.Funcionalidad((long)EmpresaFuncionalidad.AlmacenMovimientoCveClienteGenerico) == "1"
                    ? -1
                    : entrega.CveCliente.ToEntero();
                var lineas = new List<RequestAddPrePolizasDetalle>();
                foreach (var clasificacion in conceptos.GroupBy(x => x.cveClasificacion))
                {
                    var importe = clasificacion.Sum(x => x.total);
                    lineas.Add(new RequestAddPrePolizasDetalle(0, salida, importe, entrega.SerieFolio, -1, concepto, requestEntregaAlmacenAdd.Fecha,
                        CveVenta: requestEntregaAlmacenAdd.CveVenta.ToEntero(), CveSubProyecto: entrega.CveSubProyecto.ToEntero(),
                        CveCliente: cveCliente, CveClasificacion: clasificacion.Key));
                    lineas.Add(new RequestAddPrePolizasDetalle(0, !salida, importe, entrega.SerieFolio, -1, concepto, requestEntregaAlmacenAdd.Fecha,
                        CveVenta: requestEntregaAlmacenAdd.CveVenta.ToEntero(), CveMovimientoAlmacen: cveMovimiento));
                }

                var total = conceptos.Sum(x => x.total);
                cvePrePoliza = GuardarPrePoliza(
                    new RequestAddPrePolizasmodel(ModuloEntregaAlmacen, -1, total, total, (int)Monedas.PESOS, requestEntregaAlmacenAdd.Fecha, concepto,
                        requestEntregaAlmacenAdd.CveUsuario.ToEntero(), requestEntregaAlmacenAdd.CveEmpresa.ToEntero()),
                    lineas, false);
            }

            if (cvePrePoliza <= 0)
            {
                sbText.Append("Ocurrió un error al generar la pre-póliza del movimiento de almacén. Por favor vuelva a intentar.");
            }
            return cvePrePoliza;
        }

        /// <summary>
        /// Pre-póliza of a transfer: cargo to the receiving movement, abono to the leaving one, both
        /// for the transfer's total. With contabilizar it is posted at once.
        /// </summary>
        private int ContabilizaMovimientoAlmacen(DateTime fecha, string serieFolio, string modulo, int cveMovimientoSalida, int cveMovimientoEntrada, decimal total, int cveUsuario, int cveEmpresa, bool contabilizar, OrdendeCorteGetResponse ordenCorte)
        {
            var concepto = string.Format("Traspaso entre almacenes {0}{1}", serieFolio, ordenCorte != null ? " orden de corte " + ordenCorte.noOrden : "");
            var lineas = new List<RequestAddPrePolizasDetalle>
            {
                new RequestAddPrePolizasDetalle(0, true, total, serieFolio, -1, concepto, fecha, CveMovimientoAlmacen: cveMovimientoEntrada),
                new RequestAddPrePolizasDetalle(0, false, total, serieFolio, -1, concepto, fecha, CveMovimientoAlmacen: cveMovimientoSalida)
            };
            return GuardarPrePoliza(new RequestAddPrePolizasmodel(modulo, -1, total, total, (int)Monedas.PESOS, fecha, concepto, cveUsuario, cveEmpresa), lineas, contabilizar);
        }

        /// <summary>
        /// Pre-póliza of a repack. Abonos: the packaging and the old product that left. Cargos: the
        /// packaging material consumed (a cost of the classification, for the sub-project), the
        /// material returned to the packaging warehouse and the new product, which the caller valued
        /// as what left less those two, so cargos and abonos both sum what left.
        /// </summary>
        private int ContabilizaMovimientoAlmacenReempaque(DateTime fecha, string concepto, string modulo, int cveMovimientoSalidaEmpaque, decimal totalSalidaEmpaque, decimal totalMaterialEmpaque, long cveClasificacion, int cveSubProyecto, int cveMovimientoRetornoEmpaque, decimal totalRetornoEmpaque, int cveMovimientoSalidaPT, decimal totalSalidaPT, int cveMovimientoEntradaPT, decimal totalEntradaPT, int cveUsuario, int cveEmpresa, bool contabilizar, OrdendeCorteGetResponse ordenCorte)
        {
            var referencia = ordenCorte != null ? ordenCorte.noOrden : "";
            var lineas = new List<RequestAddPrePolizasDetalle>
            {
                new RequestAddPrePolizasDetalle(0, false, totalSalidaEmpaque, referencia, -1, concepto, fecha, CveMovimientoAlmacen: cveMovimientoSalidaEmpaque),
                new RequestAddPrePolizasDetalle(0, false, totalSalidaPT, referencia, -1, concepto, fecha, CveMovimientoAlmacen: cveMovimientoSalidaPT),
                new RequestAddPrePolizasDetalle(0, true, totalMaterialEmpaque, referencia, -1, concepto, fecha, CveSubProyecto: cveSubProyecto, CveClasificacion: (int)cveClasificacion),
                new RequestAddPrePolizasDetalle(0, true, totalRetornoEmpaque, referencia, -1, concepto, fecha, CveMovimientoAlmacen: cveMovimientoRetornoEmpaque),
                new RequestAddPrePolizasDetalle(0, true, totalEntradaPT, referencia, -1, concepto, fecha, CveMovimientoAlmacen: cveMovimientoEntradaPT)
            };
            var total = totalSalidaEmpaque + totalSalidaPT;
            return GuardarPrePoliza(new RequestAddPrePolizasmodel(modulo, -1, total, total, (int)Monedas.PESOS, fecha, concepto, cveUsuario, cveEmpresa), lineas, contabilizar);
        }

        /// <summary>
        /// Saves the header, then its lines of amount other than 0, and posts it through the
        /// web-forms site's handler when contabilizar says so.
        /// </summary>
        private int GuardarPrePoliza(RequestAddPrePolizasmodel prePoliza, List<RequestAddPrePolizasDetalle> lineas, bool contabilizar)
        {
            var responsePrePoliza = _repositoryContabilidad.AddPrePolizas(prePoliza);
            if (responsePrePoliza == null || responsePrePoliza.CvePrePoliza <= 0)
            {
                return -1;
            }

            foreach (var linea in lineas.Where(x => x.Importe != 0))
            {
                linea.CvePrePoliza = responsePrePoliza.CvePrePoliza;
                if (_repositoryContabilidad.AddPrePolizasDetalle(linea) == null)
                {
                    return -1;
                }
            }

            if (contabilizar)
            {
                new ASHX_SIGWeb().Contabilizapoliza(responsePrePoliza.CvePrePoliza, prePoliza.CveUsuario, prePoliza.CveEmpresa);
            }
            return responsePrePoliza.CvePrePoliza;
        }
    }
}
