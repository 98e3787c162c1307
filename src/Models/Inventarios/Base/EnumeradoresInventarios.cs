namespace DalleTo.SIGAPI.Models.Inventarios.Base
{
    // Catalog keys the warehouse delivery compares with. Values the code fixes are written out
    // (its row filters and comparisons); the rest follow in order.

    public enum EstatusVenta
    {
        Cancelada = 1
    }

    /// <summary>
    /// EsVentaDevolucion of a sale: 0 a sale, 1 a return (the delivery compares with 1), 2 a
    /// return waiting to be confirmed, 3 while the delivery is being processed.
    /// </summary>
    public enum EsVentaDevolucion
    {
        Venta = 0,
        DevolucionPendienteConfirmar = 2,
        DevolucionProceso
    }

    public enum UsuarioPermiso
    {
        VentasSurtirIncompleto = 1
    }

    /// <summary>
    /// CveFuncionalidad of a company setting. Not the Models.Sistema.EmpresaFuncionalidad class,
    /// which holds a company's value for one of these.
    /// </summary>
    public enum EmpresaFuncionalidad
    {
        AlmacenMovimientoCveClienteGenerico = 1,
        AlmacenSalidaIngAlmacenExistenciaVirtual,
        AlmacenConceptoImperavi,
        AlmacenSalidaProductoCostoEquivalente
    }

    public enum TipoEntregaEntregaAlmacen
    {
        EntregaCliente = 1
    }

    /// <summary>
    /// Kind of the sale document: Entrada ones leave the warehouse (a sale), Salida ones come back
    /// (a return).
    /// </summary>
    public enum TipoDocumentoMovimiento
    {
        Entrada = 1,
        Salida = 2
    }

    public enum TipoDocumentoEntregaAlmacen
    {
        EntradaPOSISION = 1
    }

    /// <summary>
    /// CveTipoAlmacen: 9 and 26 are the rows the delivery filters on ("CveTipoAlmacen = 9",
    /// "CveTipoAlmacen=26").
    /// </summary>
    public enum TipoConceptoAlmacen
    {
        Apartado = 9,
        SalidaPorImperavi,
        Venta = 26,
        Reservas
    }

    public enum Bitacora_Eventos
    {
        Cambio_Estatus = 1
    }
}
