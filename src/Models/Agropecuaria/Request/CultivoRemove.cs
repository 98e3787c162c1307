/*
 * Removal payload with the same two keys as CultivoGET.
 */
namespace DalleTo.SIGAPI.Models.Agropecuaria.Request
{
    public class CultivoRemove
    {
        public int cveCultivo { get; set; }
        public int cveEmpresa { get; set; }
    }
}
