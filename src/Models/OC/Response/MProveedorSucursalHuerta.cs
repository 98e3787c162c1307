/*
 * Pairs two int keys; the int CveProveedorSucursal matches the int parameter of
 * RequestOrdenesCompraAdd's second constructor.
 */
namespace DalleTo.SIGAPI.Models.OC.Response
{
    public class MProveedorSucursalHuerta
    {
        public int CveProveedorSucursal { get; set; }

        public int CveHuerta { get; set; }
    }
}
