namespace DalleTo.Helpers.Conexiones.SIGAPI
{
    /// <summary>
    /// Values start at 1, so an unset value of 0 matches neither member.
    /// </summary>
    public enum requestMethod
    {
        /// <summary>
        /// Envía datos por el body
        /// </summary>
        POST = 1,
        /// <summary>
        /// Envía datos por queryParam
        /// </summary>
        GET = 2
    }
}
