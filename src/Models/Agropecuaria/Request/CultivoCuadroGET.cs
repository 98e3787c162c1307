/*
 * Lookup key pair for one cultivo-cuadro, scoped by cveEmpresa.
 */
namespace DalleTo.SIGAPI.Models.Agropecuaria.Request
{
    public class CultivoCuadroGET
    {
        public int cveCultivoCuadro { get; set; }
        public int cveEmpresa { get; set; }

    }
}
