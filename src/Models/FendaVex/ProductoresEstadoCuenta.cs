namespace DalleTo.SIGAPI.Models.FendaVex
{
    /// <summary>
    /// Growers' account statement, as the packing service names it; no line reads or sets a member of it.
    /// </summary>
    public class ProductoresEstadoCuentaRequest
    {
    }

    public class ProductoresEstadoCuentaResponse
    {
    }
}
