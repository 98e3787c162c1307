namespace DalleTo.SIGAPI.Models.Compras.Response
{
    /// <summary>
    /// Purchase answers the purchase service names; no line reads or sets a member of them.
    /// </summary>
    public class ResponseCompra
    {
    }

    public class ResponseRepCompras
    {
    }

    public class ResponseRepComprasDetalle
    {
    }

    public class ResponseRepPagado
    {
    }

    public class ResponseRepPagadoDetalle
    {
    }

    public class ResponseCxP
    {
    }

    public class ResponseCxPDetalle
    {
    }

    public class Comp_ProveedoresGetResponse
    {
    }
}
