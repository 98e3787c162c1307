/*
 * Holds two flat request shapes: OrdendeProcesoRequest adds production keys, a string fechaProceso
 * and the decimals pesoProceso and porEmpaque to an order key, while
 * GenerarMovimientoProductoTerminadoRequest pairs that key with noOrden and a destination key.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class OrdendeProcesoRequest
    {
        public int cveProduccion { get; set; }
        public int cveOrdendeCorte { get; set; }
        public string fechaProceso { get; set; }
        public decimal pesoProceso { get; set; }
        public decimal porEmpaque { get; set; }
        public int cveTipoFruto { get; set; }
        public int cveDestino { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
    public class GenerarMovimientoProductoTerminadoRequest
    {
        public int cveOrdendeCorte { get; set; }
        public string noOrden { get; set; }
        public int cveDestino { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
