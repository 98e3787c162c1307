namespace DalleTo.SIGAPI.Models.Compras.Request
{
    /// <summary>
    /// Purchase requests the purchase service names; no line reads or sets a member of them.
    /// </summary>
    public class RequestCompra
    {
    }

    public class RequestRepCompras
    {
    }

    public class RequestRepComprasDetalle
    {
    }

    public class RequestRepPagado
    {
    }

    public class RequestCxP
    {
    }

    public class RequestCxPDetalle
    {
    }

    public class Comp_ProveedoresGetRequest
    {
    }

    public class RequestProveedoresUpNotificarA
    {
    }
}
