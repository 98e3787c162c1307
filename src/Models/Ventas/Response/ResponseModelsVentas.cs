namespace DalleTo.SIGAPI.Models.Ventas.Response
{
    /// <summary>
    /// Sales answers the sales service and the sync catalogs name; no line reads or sets a member of them.
    /// </summary>
    public class ResponseAddVtaCortes
    {
    }

    public class ResponseGetVta_Cortes
    {
    }

    public class ResponseGetVtaCortesActivos
    {
    }

    public class ResponseAddVta_MovimientosCajas
    {
    }

    public class ResponseRepVentas
    {
    }

    public class ResponseRepRecuperacion
    {
    }

    public class ResponseRepRecuperacionDetalle
    {
    }

    public class ResponseCxC
    {
    }

    public class ResponseCxCDetalle
    {
    }

    public class ResponseMetodoPagoGet
    {
    }

    public class ResponseFormaPagoGet
    {
    }

    public class ResponseGetPrecioListas
    {
    }

    public class ResponseCondicionesEntregaGet
    {
    }

    public class ResponsePSPrecioListaAppGet
    {
    }
}
