/*
 * Carries one detail line of a transfer request. It is tied to its header by CveTrasladoSolicitud
 * and lists quantity, unit, product, price, observations, contract detail and serie. Serie is the
 * only field with a non-type default, "-1".
 */
namespace DalleTo.SIGAPI.Models.Inventarios.Request
{
    /// <summary>
    /// Fecha: 13/09/2021
    /// Clase que se utiliza para mandar el request para el método Inv_TrasladosSolicitudDetalleAdd
    /// </summary>
    public class RequestTrasladoSolicitudDetalleAdd
    {
        public int CveTrasladoSolicitud { get; set; }
        public decimal Cantidad { get; set; }
        public int CveUM { get; set; }
        public int CvePS { get; set; }
        public decimal Precio { get; set; }
        public string Observaciones { get; set; }
        public int CveContratoDetalle { get; set; }
        public string Serie { get; set; }

        /// <summary>
        /// Inicializador de variables
        /// </summary>
        public RequestTrasladoSolicitudDetalleAdd()
        {
            // Only Serie gets a value here, matching the full constructor's default. Every other
            // field stays 0 or null, including Observaciones.
            Serie = "-1";
        }

        /// <summary>
        /// Constructor completo
        /// </summary>
        public RequestTrasladoSolicitudDetalleAdd(int CveTrasladoSolicitud, decimal Cantidad,
            int CveUM, int CvePS, decimal Precio, string Observaciones, int CveContratoDetalle, string Serie = "-1")
        {
            // Every parameter except Serie is required. For example, new
            // RequestTrasladoSolicitudDetalleAdd(5, 2m, 1, 40, 10m, "", -1) gives Serie = "-1",
            // the same as the parameterless form.
            this.CveTrasladoSolicitud = CveTrasladoSolicitud;
            this.Cantidad = Cantidad;
            this.CveUM = CveUM;
            this.CvePS = CvePS;
            this.Precio = Precio;
            this.Observaciones = Observaciones;
            this.CveContratoDetalle = CveContratoDetalle;
            this.Serie = Serie;
        }
    }
}
