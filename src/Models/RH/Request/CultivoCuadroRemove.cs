/*
 * CultivoCuadro and company keys that identify the record to remove.
 */
namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class CultivoCuadroRemove
    {
        public int cveCultivoCuadro { get; set; }
        public int cveEmpresa { get; set; }
    }
}
