/*
 * Cultivo and company keys that identify the record to remove.
 */
namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class CultivoRemove
    {
        public int cveCultivo { get; set; }
        public int cveEmpresa { get; set; }
    }
}
