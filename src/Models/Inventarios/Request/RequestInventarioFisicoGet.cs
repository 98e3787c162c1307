namespace DalleTo.SIGAPI.Models.Inventarios.Request
{
    /// <summary>
    /// Fecha: 8/9/2021
    /// Objetivo: Modelo que recibe en la petición del concepto
    /// Documentación: 0000_BackEnd_Net_SIG_Almacen-CatalogosInventarios
    /// </summary>
    public class RequestInventarioFisicoGet
    {
        /// <summary>
        /// All long keys with no defaults, so fields left unset stay 0.
        /// </summary>
        public long CveInventarioFisico { get; set; }
        public long CveEmpresa { get; set; }
        public long CveSubProyecto { get; set; }
        public long Estado { get; set; }
        public long CveUsuario { get; set; }
    }
}
