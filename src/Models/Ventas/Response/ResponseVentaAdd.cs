namespace DalleTo.SIGAPI.Models.Ventas.Response
{  
    /// <summary>
    /// Result of creating a sale. CveVenta is long, wider than the int Venta.CveVenta.
    /// </summary>
    public class ResponseVentaAdd
    {
        /// <summary>
        /// CveVenta generada
        /// </summary>
        public long CveVenta { get; set; }
        /// <summary>
        /// Folio completamente generado
        /// </summary>
        public string vFolio { get; set; }
        /// <summary>
        /// Serie and Folio come back apart from vFolio.
        /// </summary>
        public string Serie { get; set; }
        public string Folio { get; set; }
    }
}
