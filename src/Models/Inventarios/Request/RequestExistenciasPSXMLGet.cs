using System;

namespace DalleTo.SIGAPI.Models.Inventarios.Request
{
    ///<summary>
    ///Fecha 		: 08-09-2021
    ///Descripcion 	: request para poder enviar los parametros necesarios para utilizar Inv_ExistenciasPSXMLGet
    ///Documentacion: 0000_BackEnd_Net_SIG_Almacen-CatalogosInventarios
    ///</summary>
    public class RequestExistenciasPSXMLGet
    {
        /// <summary>
        /// Holds the product list as one string. This type neither builds nor checks it.
        /// </summary>
        public string XML { get; set; }
        public long CveAlmacen { get; set; }
        /// <summary>
        /// Left unset, Fecha is DateTime.MinValue.
        /// </summary>
        public DateTime Fecha { get; set; }
        public long CveSubProyecto { get; set; }
        public long CveVendedor { get; set; }
        public long CveCliente { get; set; }
        public long ExcluyeApartados { get; set; }
        public long CveUsuario { get; set; }
        public long CveEmpresa { get; set; }
    }
}
