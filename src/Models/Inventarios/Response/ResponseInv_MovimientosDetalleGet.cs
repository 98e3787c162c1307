/*
 * Carries one inventory movement detail line with its product, warehouse and section, serial, lot
 * and expiry data, purchase and sale links, project, contract and accounting references, plus a
 * success flag. Prices appear in current, original and foreign variants (pU, pUOriginal,
 * pUExtranjero and total, totalOriginal, totalExtranjero), stored side by side without any
 * relation between them. All members are public auto-properties with int keys, so unfilled members
 * read 0, false, null or DateTime.MinValue.
 */
using System;

namespace DalleTo.SIGAPI.Models.Inventarios.Response
{
    public class ResponseInv_MovimientosDetalleGet
    {
        /// <summary>
        /// Starts false, so a result reads as unsuccessful unless something sets it to true.
        /// </summary>
        public bool allisok { get; set; }
        public int no { get; set; }
        public int cveMovimiento { get; set; }
        public int cveMovimientoDetalle { get; set; }
        public decimal cantidad { get; set; }
        public int cveUM { get; set; }
        public string unidadMedida { get; set; }
        public int cvePS { get; set; }
        public string pS { get; set; }
        public string codigoPS { get; set; }
        public decimal pU { get; set; }
        public decimal total { get; set; }
        public decimal totalOriginal { get; set; }
        public int cveAlmacen { get; set; }
        public int cveSeccionAlmacen { get; set; }
        public int cveClasificacion { get; set; }
        public string codigo { get; set; }
        public string estatus { get; set; }
        public int cveAF { get; set; }
        public string codigoAF { get; set; }
        public string almacen { get; set; }
        public string serie { get; set; }
        /// <summary>
        /// serieLote is a separate string from serie and lote, and nothing here keeps it consistent
        /// with them.
        /// </summary>
        public string serieLote { get; set; }
        public string lote { get; set; }
        public DateTime fechaCaducidad { get; set; }
        public string observaciones { get; set; }
        public int countMovimientoEntradaDetalle { get; set; }


        public decimal pUOriginal { get; set; }
        public decimal pUExtranjero { get; set; }
        public decimal totalExtranjero { get; set; }
        public int cveCompra { get; set; }
        public decimal costoIndirecto { get; set; }

        public int cveOrdenCompraDetalle { get; set; }
        public int cveVentaDetalle { get; set; }
        /// <summary>
        /// estatusExistencia is an int code, distinct from the string estatus.
        /// </summary>
        public int estatusExistencia { get; set; }
        public int cveCompraDetalle { get; set; }
        public int cveVenta { get; set; }
        public string serieFolio { get; set; }
        public string nombre { get; set; }
        public int cveTipoAlmacen { get; set; }
        public int cveTipoAlmacenDestino { get; set; }
        public string seccionAlmacen { get; set; }
        public string clasificacion { get; set; }
        public int cveSubProyecto { get; set; }
        public string subProyecto { get; set; }
        public int cveProyecto { get; set; }
        public string proyecto { get; set; }

        public decimal cantidadPedido { get; set; }
        public decimal existenciaPedido { get; set; }
        public decimal iVAVenta { get; set; }
        /// <summary>
        /// tienePrePoliza is an int rather than a bool.
        /// </summary>
        public int tienePrePoliza { get; set; }

        public int cveContrato { get; set; }
        public int cveContratoDetalle { get; set; }
        public string claveInterna { get; set; }

        public decimal importeContratoDetalle { get; set; }
        public decimal totalContrato { get; set; }


        public int idCuentaGasto { get; set; }

        /// <summary>
        /// These four bool flags match the serial, lot, expiry and section fields above and default
        /// to false.
        /// </summary>
        public bool aplicaSerie { get; set; }
        public bool aplicaLote { get; set; }
        public bool aplicaCaducidad { get; set; }
        public bool aplicaSeccion { get; set; }

        public int cveMovimientoDetalleEntrada { get; set; }
        public string referenciaMovto { get; set; }
    }
}
