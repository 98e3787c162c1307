/*
 * Groups seven int Cve… values into one request object; any property a caller leaves unset stays
 * at the int default of zero.
 */
namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class RequestCultivoCuadroDetalle
    {
        public int cveCultivoCuadro { get; set; }
        public int cveTemporada { get; set; }
        public int cveCiclo { get; set; }
        public int cveSubProyecto { get; set; }
        public int cveCultivo { get; set; }
        public int cveCuadro { get; set; }
        public int cveEmpresa { get; set; }
    }
}
