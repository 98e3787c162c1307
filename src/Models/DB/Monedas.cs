namespace DalleTo.SIGAPI.Models.DB
{
    /// <summary>
    /// Currency keys as the catalog numbers them (PESOS = 1).
    /// </summary>
    public enum Monedas
    {
        PESOS = 1,
        DOLARES,
        EUROS
    }
}
