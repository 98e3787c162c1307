/*
 * Named parameter whose Valor is typed object, so it can carry any value.
 */
namespace DalleTo.SIGAPI.Models.Sistema
{
    public class GARVOVANParametro
    {
        public string Nombre { get; set; }
        public object Valor { get; set; }
    }
}
