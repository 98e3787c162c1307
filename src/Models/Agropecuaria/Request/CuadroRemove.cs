/*
 * Carries cveCuadro and cveEmpresa for a removal call, with no validation.
 */
namespace DalleTo.SIGAPI.Models.Agropecuaria.Request
{
    public class CuadroRemove
    {
        public int cveCuadro { get; set; }
        public int cveEmpresa { get; set; }
    }
}
