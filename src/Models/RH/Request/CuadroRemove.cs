/*
 * Cuadro and company keys that identify the record to remove.
 */
namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class CuadroRemove
    {
        public int cveCuadro { get; set; }
        public int cveEmpresa { get; set; }
    }
}
