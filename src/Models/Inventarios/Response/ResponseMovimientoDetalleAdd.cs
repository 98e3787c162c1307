/*
 * Returns a detail key and a success flag, which read 0 and false until set.
 */
namespace DalleTo.SIGAPI.Models.Inventarios.Response
{
    public class ResponseMovimientoDetalleAdd
    {
        public int CveMovimientoDetalle { get; set; }
        public bool allisok { get; set; }
    }
}
