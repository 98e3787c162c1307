namespace DalleTo.Helpers.Conexiones.ZkTeckoLib
{
    /// <summary>
    /// Employee-clock link as IApiChecadorBase returns it; no line reads a member of it yet.
    /// </summary>
    public class PersonalChecador
    {
    }
}
