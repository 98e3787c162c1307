using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.Ventas.Request;
using DalleTo.SIGAPI.Models.Ventas.Response;
using DalleTo.SIGAPI.Models.Vendedores.Request;
using DalleTo.SIGAPI.Models.Vendedores.Response;
using DalleTo.SIGAPI.Services;
using Microsoft.Extensions.Configuration;
using System.Collections.Generic;
using DalleTo.SIGAPI.Models.Clientes;
using DalleTo.SIGAPI.Helpers;

namespace DalleTo.SIGAPI.Services
{
    /// <summary>
    /// Sales, reports, receivables, cash cuts and payments. GetVenta takes long keys, but
    /// EnviarMailPedidosSTF and GetVtaCortesActivos take int, so callers holding long keys must
    /// convert for those. EnviarMailPedidosSTF uses empty strings for mail and phone when they are
    /// not given. GetDirectorioPDFVenta returns a plain string path, not a ResponseModel.
    /// </summary>
    public interface IVentaService
    {
        /// <summary>
        /// Obtener información de la tabla Vta_Venta
        /// </summary>
        /// <param name="CveVenta"></param>
        /// <param name="CveEmpresa"></param>
        /// <returns></returns>
        ResponseModel<ResponseVenta> GetVenta(long CveVenta, long CveEmpresa);

        

        /// <summary>
        /// Enviar mail de la Notificación al Cliente PEDIDO
        /// </summary>
        /// <param name="CveVenta"></param>
        /// <param name="CveEmpresa"></param>
        /// <returns></returns>
        ResponseModel<string> EnviarMailPedidosSTF(int CveVenta, int CveEmpresa, string CorreoDefault = "", string TelefonoDefault = "");

        /// <summary>
        /// Reenvío de cofreo con los documentos anexos de factura (Timbrado)
        /// </summary>
        /// <param name="requestReenvioCorreoFactura"></param>
        /// <returns></returns>
        ResponseModel<Venta> ReenvioCorreoFactura(RequestReenvioCorreoFactura requestReenvioCorreoFactura);

        /// <summary>
        /// Reporte de Ventas
        /// </summary>
        /// <param name="requestRepVentas"></param>
        /// <returns></returns>
        ResponseModel<List<ResponseRepVentas>> GetRepVentas(RequestRepVentas requestRepVentas);

        /// <summary>
        /// Reporte de Ventas Detalle
        /// </summary>
        /// <param name="requestRepVentasDetalle"></param>
        /// <returns></returns>
        ResponseModel<List<ResponseRepVentasDetalle>> GetRepVentasDetalle(RequestRepVentasDetalle requestRepVentasDetalle);

        /// <summary>
        /// Reporte de Recuperación
        /// </summary>
        /// <param name="requestRepRecuperacion"></param>
        /// <returns></returns>
        ResponseModel<List<ResponseRepRecuperacion>> GetRepRecuperacion(RequestRepRecuperacion requestRepRecuperacion);

        /// <summary>
        /// Reporte de Recuperación Detalle
        /// </summary>
        /// <param name="requestRepRecuperacionDetalle"></param>
        /// <returns></returns>
        ResponseModel<List<ResponseRepRecuperacionDetalle>> GetRepRecuperacionDetalle(RequestRepRecuperacionDetalle requestRepRecuperacionDetalle);

        /// <summary>
        /// CxC
        /// </summary>
        /// <param name="requestCxC"></param>
        /// <returns></returns>
        ResponseModel<List<ResponseCxC>> GetCxC(RequestCxC requestCxC);

        /// <summary>
        /// CxC Detalle
        /// </summary>
        /// <param name="requestCxCDetalle"></param>
        /// <returns></returns>
        ResponseModel<List<ResponseCxCDetalle>> GetCxCDetalle(RequestCxCDetalle requestCxCDetalle);

        /// <summary>
        /// POST: Guardar venta (Pedido o Factura)
        /// </summary>
        /// <param name="requestVentasAdd"></param>
        /// <returns></returns>
        ResponseModel<ResponseVentaAdd> AddVenta(RequestVentasAdd requestVentasAdd);

        /// <summary>
        /// Sincronizar catalogos para Ventas
        /// </summary>
        /// <param name="cveUsuario"></param>
        /// <param name="cveEmpresa"></param>
        /// <returns></returns>
        ResponseModel<ResponseSincronizaCatalogosVentas> GetSincronizaCatalogosVentas(long cveUsuario, long cveEmpresa);

        /// <summary>
        /// GET: Listar Ventas
        /// </summary>
        /// <returns></returns>
        ResponseModel<List<ResponseVentasGet>> GetVentas(RequestVentas requestVentas);

        /// <summary>
        /// GET: Listar Vendedores
        /// </summary>
        /// <returns></returns>
        ResponseModel<List<ResponseGetVendedores>> GetVendedores(RequestVendedoresGET requestVentas);

        /// <summary>
        /// Obtiene la ruta de donde se guardaran los PDFs
        /// </summary>
        /// <param name="CveEmpresa"></param>
        /// <returns></returns>
        string GetDirectorioPDFVenta(int CveEmpresa, string TipoDocto, string NombreArchivo);

        /// <summary>
        /// GET Sincronizar Catalogos Pedidos.
        /// </summary>
        /// <param name="cveUsuario"></param>
        /// <param name="cveEmpresa"></param>
        /// <returns></returns>
        ResponseModel<ResponseSincronizaCatalogosPedidos> GetSincronizaCatalogosPedidos(long cveUsuario, long cveEmpresa);

        /// <summary>
        /// POST: Guardar Corte
        /// </summary>
        /// <param name="requestAddVtaCortes"></param>
        /// <returns></returns>
        ResponseModel<ResponseAddVtaCortes> AddVtaCortes(RequestAddVtaCortes requestAddVtaCortes);

        /// <summary>
        /// PUT: Actualiza campo Finalizado en Vta_Cortes 
        /// </summary>
        /// <param name="requestUpdateFinalizadoVta"></param>
        /// <returns></returns>
        ResponseModel<bool> UpdateFinalizadoVtaCortes(RequestUpdateFinalizadoVtaCortes requestUpdateFinalizadoVta);

        /// <summary>
        /// GET: Mostrar lista de Vta_Cortes
        /// </summary>
        /// <param name="requestGetVta_Cortes"></param>
        /// <returns></returns>
        ResponseModel<List<ResponseGetVta_Cortes>> GetVta_Cortes(RequestGetVta_Cortes requestGetVta_Cortes);

        /// <summary>
        /// GET: Mostrar lista de Vta_Cortes
        /// </summary>
        /// <param name="cveUsuario"></param>
        /// <param name="cveEmpresa"></param>
        /// <returns></returns>
        ResponseModel<List<ResponseGetVtaCortesActivos>> GetVtaCortesActivos(int cveUsuario, int cveEmpresa);

        /// <summary>
        /// POST: Guardar Vta_MovimientosCajas
        /// </summary>
        /// <param name="requestAddVta_MovimientosCajas"></param>
        /// <returns></returns>
        ResponseModel<ResponseAddVta_MovimientosCajas> AddVta_MovimientosCajas(RequestAddVta_MovimientosCajas requestAddVta_MovimientosCajas);

        /// <summary>
        /// POST: Guardar Vta_VentaPago
        /// </summary>
        /// <param name="requestAddVta_VentaPago"></param>
        /// <returns></returns>
        ResponseModel<bool> AddVta_VentaPago(RequestAddVta_VentaPago requestAddVta_VentaPago);
    }
}
