namespace DalleTo.SIGAPI.Models.Inventarios.Request
{
    /// <summary>
    /// Fecha               : 22/09/2021
    /// Descripción         : Objeto RequestRepAlmacen que se encarga de mandar los requests como opciones de filtro 
    ///                       del SP Inv_RephAlmacen
    /// Documentación       : 0000_BackEnd_Net_SIG_Almacen-ReporteAlmacen
    /// </summary>
    public class RequestRepAlmacen
    {
        /// <summary>
        /// FechaI and FechaF are strings, not DateTime, so the caller decides their format.
        /// </summary>
        public string FechaI { get; set; }
        public string FechaF { get; set; }
        public long CveEmpresa { get; set; }
        /// <summary>
        /// CveTipoAlmacen is a string here, though an int or long in the other requests.
        /// </summary>
        public string CveTipoAlmacen { get; set; }
        public long Inventariable { get; set; }
        public bool SoloMovimientosContables { get; set; }
        public long Modalidad { get; set; }
        public string Almacenes { get; set; }
        public long CveSubProyecto { get; set; }
        public long CveUsuarioConsulta { get; set; }
    }

}
