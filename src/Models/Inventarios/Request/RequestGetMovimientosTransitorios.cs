namespace DalleTo.SIGAPI.Models.Inventarios.Request
{
    /// <summary>
    /// Fecha: 07/09/2021
    /// Clase que se utiliza para retornar un request en Inv_MovimientosTransitorios_GET
    /// </summary>
    public class RequestGetMovimientosTransitorios
    {
        /// <summary>
        /// All int keys with no defaults, so unset ones stay 0 rather than the -1 other requests
        /// use.
        /// </summary>
        public int CveAlmacenDestino { get; set; }
        public int CveTipoAlmacenDestino { get; set; }
        public int CveAlmacenTransitorio { get; set; }
        public int CveUsuarioResponsable { get; set; }
        public int Folio { get; set; }
        public int CveEmpresa { get; set; }
        public int CveUsuario { get; set; }
    }
}
