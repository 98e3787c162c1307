/*
 * Describes one production order as returned, with the same header fields as
 * OrdendeProduccionAddModel but without the product list. Both dates are non-nullable DateTime, so
 * an unset date reads as DateTime.MinValue.
 */
using System;

namespace DalleTo.SIGAPI.Models.OrdendeProduccion.Response
{
    public class OrdendeProduccionModel
    {
        public int cveOP { get; set; }
        public string descripcion { get; set; }
        public int folio { get; set; }
        public string cliente { get; set; }
        public string estatus { get; set; }
        public int tipoEstatus { get; set; }
        public string subProyecto { get; set; }
        public string asignadoA { get; set; }
        public int cveCliente { get; set; }
        public int cveSubProyecto { get; set; }
        public int cveEstatus { get; set; }
        public DateTime fecha { get; set; }
        public int cveEmpresa { get; set; }
        public int cveUsuario { get; set; }
        public DateTime fechaIng { get; set; }
    }
}
