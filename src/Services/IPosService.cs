using DalleTo.SIGAPI.Models;
using DalleTo.SIGAPI.Models.Pos;
using Microsoft.Extensions.Configuration;
using System;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Services
{
    /// <summary>
    /// Servicio para validar información del POS.
    /// </summary>
    public interface IPosService
    {
        /// <summary>
        /// Devuelve información relacionada a la tabla pos_Empresas
        /// </summary>
        /// <param name="CveEmpresa"></param>
        /// <param name="Empresa"></param>
        /// <param name="RFC"></param>
        /// <param name="Telefono"></param>
        /// <param name="Contacto"></param>
        /// <param name="CveUsuarioEmpresas"></param>
        /// <returns></returns>
        ResponseModel<List<PosEmpresa>> GetEmpresas(int CveEmpresa, string Empresa, string RFC, string Telefono, string Contacto, int CveUsuarioEmpresas = -1);

        /// <summary>
        /// Devuelve información de la tabla pos_UnidadesMedida
        /// </summary>
        /// <param name="cveEmpresa"></param>
        /// <returns></returns>
        ResponseModel<List<PosUnidadMedida>> GetUnidadesMedida(int cveEmpresa);

        /// <summary>
        /// Devuelve información de la tabla pos_Monedas
        /// </summary>
        /// <returns></returns>
        ResponseModel<List<PosMoneda>> GetMonedas();

        /// <summary>
        /// Devuelve información de la tabla pos_ProductosServicios
        /// </summary>
        /// <param name="cvePS"></param>
        /// <param name="cveClasificacion"></param>
        /// <param name="cveEmpresa"></param>
        /// <param name="codigo"></param>
        /// <param name="numeroParte"></param>
        /// <param name="codigoBarras"></param>
        /// <param name="pS"></param>
        /// <param name="esPaquete"></param>
        /// <param name="cveSubProyecto"></param>
        /// <param name="aplicaParaVenta"></param>
        /// <param name="estado"></param>
        /// <param name="cveClasificacionCosto"></param>
        /// <param name="cveTipoPS"></param>
        /// <param name="cveCompuesto"></param>
        /// <param name="sATClavePS"></param>
        /// <param name="topSelect"></param>
        /// <param name="cveMarca"></param>
        /// <returns></returns>
        ResponseModel<List<PosProductoServicio>> GetProductosServicios(int cvePS, int cveClasificacion, int cveEmpresa, string codigo = "-1", string numeroParte = "-1", string codigoBarras = "-1", string pS = "-1", int esPaquete = -1, int cveSubProyecto = -1, int aplicaParaVenta = -1, int estado = -1, int cveClasificacionCosto = -1, int cveTipoPS = -1, int cveCompuesto = -1, string sATClavePS = "-1", int topSelect = 10000, int cveMarca = -1);

        /// <summary>
        /// Devuelve información de la tabla pos_Clasificaciones
        /// </summary>
        /// <param name="cveEmpresa"></param>
        /// <param name="tipo"></param>
        /// <returns></returns>
        ResponseModel<List<PosClasificacion>> GetClasificaciones(int cveEmpresa = -1, int tipo = -1);

        /// <summary>
        /// Devuelve información de la tabla pos_Categorias
        /// </summary>
        /// <param name="cveEmpresa"></param>
        /// <param name="tipo"></param>
        /// <returns></returns>
        ResponseModel<List<PosCategoria>> GetCategorias(int cveEmpresa = -1, int tipo = -1);

        /// <summary>
        /// Devuelve información de la tabla pos_SubProyectos
        /// </summary>
        /// <param name="cveEmpresa"></param>
        /// <returns></returns>
        ResponseModel<List<PosSubProyecto>> GetSubProyectos(int cveEmpresa = -1);

        /// <summary>
        /// Devuelve información de la tabla pos_MetodosPago
        /// </summary>
        /// <returns></returns>
        ResponseModel<List<PosMetodoPago>> GetMetodosPago();

        /// <summary>
        /// Devuelve información de la tabla pos_Clientes
        /// </summary>
        /// <param name="cveCliente"></param>
        /// <param name="nombre"></param>
        /// <param name="codigo"></param>
        /// <param name="nombreCorto"></param>
        /// <param name="rfc"></param>
        /// <param name="telefono"></param>
        /// <param name="mail"></param>
        /// <param name="cveSubProyecto"></param>
        /// <param name="cveEmpresa"></param>
        /// <param name="estatus"></param>
        /// <param name="notificar"></param>
        /// <param name="cvePrecioLista"></param>
        /// <param name="cveClienteClasificacion"></param>
        /// <param name="tipoCliente"></param>
        /// <param name="cveVendedor"></param>
        /// <param name="PermiteCredito"></param>
        /// <param name="topSelect"></param>
        /// <param name="cveUsuarioConsulta"></param>
        /// <param name="cuenta"></param>
        /// <returns></returns>
        ResponseModel<List<PosCliente>> GetClientes(int cveCliente, string nombre, string codigo, string nombreCorto, string rfc, string telefono, string mail, int cveSubProyecto, int cveEmpresa, int estatus = 1, string notificar = "-1", int cvePrecioLista = -1, int cveClienteClasificacion = -1, int tipoCliente = -1, int cveVendedor = -1, int PermiteCredito = -1, int topSelect = 10000, int cveUsuarioConsulta = -1, string cuenta = "-1");

        /// <summary>
        /// Devuelve información de la tabla Proceso.
        /// </summary>
        /// <param name="cveProceso"></param>
        /// <returns></returns>
        ResponseModel<List<PosProceso>> GetProcesos(int cveProceso);

        /// <summary>
        /// Devuelve información de la tabla pos_Usuarios.
        /// </summary>
        /// <param name="cveUsuario"></param>
        /// <param name="cveRol"></param>
        /// <param name="CveUsuarioControlado"></param>
        /// <param name="usuario"></param>
        /// <param name="Contraseña"></param>
        /// <param name="esLogIn"></param>
        /// <param name="cveUsuarioControlado"></param>
        /// <param name="cvePlataforma"></param>
        /// <param name="estatus"></param>
        /// <returns></returns>
        ResponseModel<List<PosUsuario>> GetUsuarios(int cveUsuario, int cveRol, int CveUsuarioControlado, string usuario, string Contraseña, bool esLogIn, int cveUsuarioControlado = -1, int cvePlataforma = -1, int estatus = -1);

        /// <summary>
        /// Devuelve la información de la tabla pos_Usuarios_Procesos.
        /// </summary>
        /// <param name="cveUsuario"></param>
        /// <param name="cveUsuarioActual"></param>
        /// <returns></returns>
        ResponseModel<List<PosUsuarioProceso>> GetUsuariosProcesos(int cveUsuario, int cveUsuarioActual = -1);

        /// <summary>
        /// Devuelve la información de la tabla pos_Vendedores.
        /// </summary>
        /// <param name="cveEmpresa"></param>
        /// <returns></returns>
        ResponseModel<List<PosVendedor>> GetVendedores(int cveEmpresa);

        /// <summary>
        /// Devuelve la información de la tabla pos_ProductosServiciosCaracteristicas
        /// </summary>
        /// <param name="cveEmpresa"></param>
        /// <param name="cveSubProyecto"></param>
        /// <returns></returns>
        ResponseModel<List<PosProductoServicioCaracteristica>> GetProductosServiciosCaracteristicas(int cveEmpresa, int cveSubProyecto = -1);

        /// <summary>
        /// Devuelve la información de la tabla pos_ProductosServiciosCaracteristicasOpciones
        /// </summary>
        /// <param name="cveEmpresa"></param>
        /// <param name="cveSubProyecto"></param>
        /// <returns></returns>
        ResponseModel<List<PosProductoServicioCaracteristicaOpcion>> GetProductosServiciosCaracteristicasOpciones(int cveEmpresa, int cveSubProyecto = -1);

        /// <summary>
        /// Devuelve la información de la tabla pos_ProductosServiciosPaquetes
        /// </summary>
        /// <param name="cvePSPaquete"></param>
        /// <param name="cveEmpresa"></param>
        /// <param name="cveUMPaquete"></param>
        /// <param name="cantidad"></param>
        /// <param name="cveAlmacen"></param>
        /// <param name="fecha"></param>
        /// <param name="cveVendedor"></param>
        /// <param name="cveCliente"></param>
        /// <returns></returns>
        ResponseModel<List<PosProductoServicioPaquete>> GetProductosServiciosPaquetes(int cvePSPaquete, int cveEmpresa, int cveUMPaquete = -1, decimal cantidad = 0, int cveAlmacen = -1, DateTime fecha = new DateTime(), int cveVendedor = -1, int cveCliente = -1);

        /// <summary>
        /// Devuelve la información de la tabla pos_Promociones
        /// </summary>
        /// <param name="cvePromocion"></param>
        /// <param name="fecha"></param>
        /// <param name="cveVendedor"></param>
        /// <param name="cveCliente"></param>
        /// <param name="estatus"></param>
        /// <param name="cveEmpresa"></param>
        /// <param name="cveSubProyecto"></param>
        /// <param name="cveMarca"></param>
        /// <returns></returns>
        ResponseModel<List<PosPromocion>> GetPromociones(int cvePromocion, string fecha, int cveVendedor, int cveCliente, int estatus, int cveEmpresa, int cveSubProyecto, int cveMarca = -1);

        /// <summary>
        /// Devuelve la información de la tabla pos_PromocionesDetalle
        /// </summary>
        /// <param name="cvePromocion"></param>
        /// <param name="cveEmpresa"></param>
        /// <returns></returns>
        ResponseModel<List<PosPromocionDetalle>> GetPromocionesDetalle(int cvePromocion, int cveEmpresa);

        /// <summary>
        /// Devuelve la información de la tabla pos_Inv_Conceptos
        /// </summary>
        /// <returns></returns>
        ResponseModel<List<PosInvConcepto>> GetInvConceptos();

        /// <summary>
        /// Devuelve la información de la tabla pos_Inv_SeccionesAlmacenes
        /// </summary>
        /// <param name="cveEmpresa"></param>
        /// <param name="cveSeccion"></param>
        /// <returns></returns>
        ResponseModel<List<PosInvSeccionAlmacen>> GetInvSeccionesAlmacenes(int cveEmpresa, int cveSeccion);

        /// <summary>
        /// Devuelve la información de la tabla pos_Inv_TiposAlmacenes
        /// </summary>
        /// <returns></returns>
        ResponseModel<List<PosInvTipoAlmacen>> GetInvTiposAlmacenes();
    }
}
