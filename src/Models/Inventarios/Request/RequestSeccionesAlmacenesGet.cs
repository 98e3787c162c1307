namespace DalleTo.SIGAPI.Models.Inventarios.Request
{
    ///<summary>
    ///Fecha 		: 08-09-2021
    ///Descripcion 	: request para poder enviar los parametros necesarios para utilziar Inv_SeccionesAlmacenesGet
    ///Documentacion: 0000_BackEnd_Net_SIG_Almacen-
    ///</summary>
    public class RequestSeccionesAlmacenesGet
    {
        /// <summary>
        /// Two long keys, both 0 when left unset.
        /// </summary>
        public long CveEmpresa { get; set; }
        public long CveSeccion { get; set; }
    }
}
