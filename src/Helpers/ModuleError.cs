namespace DalleTo.SIGAPI.Helpers
{
    /// <summary>
    /// Modulo de clase de error
    /// </summary>
    public enum ModuleError
    {
        /// <summary>
        /// Default is 0, so an unassigned value falls here.
        /// </summary>
        Default = 0,
        Clientes = 1,
        Ventas = 2,
        Usuarios = 3,
        Mail = 4
    }
}
