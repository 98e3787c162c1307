/*
 * CultivoCuadro and company keys used to fetch those records.
 */
namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class CultivoCuadroGET
    {
        public int cveCultivoCuadro { get; set; }
        public int cveEmpresa { get; set; }
    }
}
