/*
 * Identifies one employee's attendance to remove by a date passed as a string, with acting user
 * and company.
 */
namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class PersonalAsistenciasRemoveFechaRequest
    {
        public int cvePersonal { get; set; }
        public string fecha { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
