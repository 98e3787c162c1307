namespace DalleTo.SIGAPI.Models.Generales
{
    /// <summary>
    /// nombre          : Proyecto_Request
    /// Fecha           : 08/09/2021
    /// Descripción     : clase que mapea la solicitud que se envía al procedimiento almacenado Gen_Proyectos_Get,
    ///                   para obtener los datos del proyecto
    /// Documentación   : 0000-BackEnd-Net-3.1-Libreria-CatálogosGenerales
    /// </summary>
    public class Proyecto_Request
    {
        /// <summary>
        /// Read-only alias of CveProyecto. Id has no setter, so binding fills CveProyecto only.
        /// </summary>
        public int Id => CveProyecto;
        public int CveProyecto { get; set; }
        public int CveEmpresa { get; set; }
    }
}
