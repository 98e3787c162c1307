/*
 * Keys a record by CveSupervision and CveEmpresa. The get-only Id always mirrors CveSupervision.
 */
namespace DalleTo.SIGAPI.Models.Agropecuaria.Request
{
    public class Asesores_Supervisor_Request
    {
        public int Id { get { return CveSupervision; } }
        public int CveSupervision { get; set; }
        public int CveEmpresa { get; set; }
    }
}
