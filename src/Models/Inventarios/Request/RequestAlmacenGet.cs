namespace DalleTo.SIGAPI.Models.Inventarios.Request
{
    ///<summary>
    ///Fecha 		: 08-09-2021
    ///Descripcion 	: Modelo para enviar a lo que retorna Inv_AlmacenesGet
    ///Documentacion	: 0000_BackEnd_Net_SIG_Almacen-CatalogosInventarios
    ///</summary>
    public class RequestAlmacenGet
    {
        /// <summary>
        /// Same four fields and types as RequestAlmacenesGet but with no constructors, so every
        /// value starts at 0.
        /// </summary>
        public int CveTipoAlmacen { get; set; }
        public int Modalidad { get; set; }
        public int CveEmpresa { get; set; }
        public int CveSubProyecto { get; set; }
    }
}
