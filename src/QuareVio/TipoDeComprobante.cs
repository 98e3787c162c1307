/*
 * Enumerates the comprobante kinds, with SinDefinir at -1 marking none set.
 */
namespace QuareVio
{
    public enum TipoDeComprobante
    {
        SinDefinir = -1,
        ingreso = 0,
        egreso = 1,
        traslado = 2
    }
}
