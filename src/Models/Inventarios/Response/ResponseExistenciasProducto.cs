/*
 * Reports stock for one product in one warehouse and unit of measure. Existencia,
 * PendientePorSurtir, ExistenciaFinal, CantidadDisponibleInv and Importe are separate settable
 * decimals, and nothing in the class derives one from another.
 */
namespace DalleTo.SIGAPI.Models.Inventarios.Response
{
    public class ResponseExistenciasProducto
    {
        public long CveAlmacen { get; set; }
        public string Almacen { get; set; }
        public long CveUnidadMedida { get; set; }
        public string UnidadMedida { get; set; }
        public decimal Existencia { get; set; }
        public decimal PendientePorSurtir { get; set; }
        public decimal ExistenciaFinal { get; set; }
        public decimal CantidadDisponibleInv { get; set; }
        public decimal Importe { get; set; }
    }
}
