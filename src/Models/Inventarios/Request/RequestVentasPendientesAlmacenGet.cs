using System;

namespace DalleTo.SIGAPI.Models.Inventarios.Request
{
    ///<summary>
    ///Fecha 		: 08-09-2021
    ///Descripcion 	: request para poder enviar los parametros necesarios para utilziar Inv_ventasPendientesAlmacenGet
    ///Documentacion: 0000_BackEnd_Net_SIG_Almacen-CatalogosInventarios
    ///</summary>
    public class RequestVentasPendientesAlmacenGet
    {
        /// <summary>
        /// No defaults, so Fecha is DateTime.MinValue and AplicaSurtidoAlmacen is false unless set.
        /// </summary>
        public long CveCliente { get; set; }
        public DateTime Fecha { get; set; }            
        public long CveSubProyecto { get; set; }
        public long CveEmpresa { get; set; }
        public long CveUsuario { get; set; }
        public bool AplicaSurtidoAlmacen { get; set; }
    }
}
