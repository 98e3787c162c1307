/*
 * Identifies a detail row by CveSupervisionDetalle together with its parent CveSupervision, a Tipo
 * and the company.
 */
namespace DalleTo.SIGAPI.Models.Agropecuaria.Request
{
    public class Asesores_SupervisorDetalle_Request
    {
        /// <summary>
        /// Id has no setter and always returns CveSupervisionDetalle, so identity can only be set
        /// through that property.
        /// </summary>
        public int Id { get { return CveSupervisionDetalle; } }
        public int CveSupervisionDetalle { get; set; }
        public int CveSupervision { get; set; }
        public int Tipo { get; set; }
        public int CveEmpresa { get; set; }
    }
}
