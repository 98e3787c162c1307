/*
 * Carries four integer filters for a warehouse lookup. It can be built empty and filled through
 * setters, or built in one call with all four values.
 */
namespace DalleTo.SIGAPI.Models.Inventarios.Request
{
    /// <summary>
    ///Fecha 		: 31-agosto-2020
    ///Descripcion 	: Request para pasar a los parámetros a Almacenes.Get.cs
    /// </summary>
    public class RequestAlmacenesGet
    {
        public int CveTipoAlmacen { get; set; }
        public int Modalidad { get; set; }
        public int CveEmpresa { get; set; }
        public int CveSubProyecto { get; set; }

        /// <summary>
        /// Leaves every filter at 0; callers or a serializer set the values afterwards.
        /// </summary>
        public RequestAlmacenesGet() { }

        /// <summary>
        /// Parameter names equal the property names, so the this. prefix is what makes each
        /// assignment reach the property.
        /// </summary>
        public RequestAlmacenesGet(int CveTipoAlmacen, int Modalidad, int CveEmpresa, int CveSubProyecto)
        {      
            this.CveTipoAlmacen = CveTipoAlmacen;
            this.Modalidad = Modalidad;
            this.CveEmpresa = CveEmpresa;
            this.CveSubProyecto = CveSubProyecto;
        }
    }
}
