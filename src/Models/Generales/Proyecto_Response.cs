using System;

namespace DalleTo.SIGAPI.Models.Generales
{
    /// <summary>
    /// nombre          : Proyecto_Response
    /// Fecha           : 08/09/2021
    /// Descripción     : clase que mapea solo la respuesta de los datos de un proyecto en especifico
    /// Documentación   : 0000-BackEnd-Net-3.1-Libreria-CatálogosGenerales
    /// </summary>
    public class Proyecto_Response
    {
        /// <summary>
        /// Read-only alias, so serializers that write getters output the value twice, as Id and
        /// CveProyecto.
        /// </summary>
        public int Id => CveProyecto;
        public int CveProyecto { get; set; }
        public string Proyecto { get; set; }
        public string Estatus { get; set; }
        /// <summary>
        /// CveEstatus is a bool, while Estatus holds text.
        /// </summary>
        public bool CveEstatus { get; set; }
        public DateTime FechaIng { get; set; }
        public int CveUsuario { get; set; }
        public string Usuario { get; set; }
        public int CveEmpresa { get; set; }
        public string Empresa { get; set; }
    }
}
