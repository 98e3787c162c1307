/*
 * Query filter for a cultivo-cuadro. tipoQuery is an int selector whose allowed values are not
 * defined here.
 */
namespace DalleTo.SIGAPI.Models.Agropecuaria.Request
{
    public class CultivoCuadroCosechaGETRequest
    {
        public int cveCultivoCuadro { get; set; }
        public int cveEmpresa { get; set; }
        public int tipoQuery { get; set; }
    }
}
