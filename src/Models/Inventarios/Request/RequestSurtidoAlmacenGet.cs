using System;
using Gen = DalleTo.SIGAPI.Models.Generales;


namespace DalleTo.SIGAPI.Models.Inventarios.Request
{
    ///<summary>
    ///Fecha 		: 08-09-2021
    ///Descripcion 	: request para poder enviar los parametros necesarios para utilziar Inv_surtidoAlmacenGet
    ///Documentacion: 0000_BackEnd_Net_SIG_Almacen-CatalogosInventarios
    ///</summary>
    public class RequestSurtidoAlmacenGet
    {
        /// <summary>
        /// Fecha is non-nullable, so left unset it is DateTime.MinValue, and the keys stay 0.
        /// </summary>
        public long CveUsuario { get; set; }
        public long CveEmpresa { get; set; }
        public long CveSubProyecto { get; set; }
        public DateTime Fecha { get; set; }
    }

}
