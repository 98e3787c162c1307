/*
 * Same two keys as CultivoCuadroGET, used as the payload for a removal.
 */
namespace DalleTo.SIGAPI.Models.Agropecuaria.Request
{
    public class CultivoCuadroRemove
    {
        public int cveCultivoCuadro { get; set; }
        public int cveEmpresa { get; set; }
    }
}
