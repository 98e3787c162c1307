/*
 * Repeats the seven int identifiers of RequestCultivoCuadroDetalle and adds three strings:
 * encargado, CultivoCuadro and Cuadro. Note that the string CultivoCuadro is a different property
 * from the int cveCultivoCuadro.
 */
namespace DalleTo.SIGAPI.Models.RH.Response
{
    public class CultivoCuadroModel
    {
        public int cveCultivoCuadro { get; set; }
        public int cveTemporada { get; set; }
        public int cveCiclo { get; set; }
        public int cveSubProyecto { get; set; }
        public int cveCultivo { get; set; }
        public int cveCuadro { get; set; }
        public string encargado { get; set; }
        public int cveEmpresa { get; set; }
        public string CultivoCuadro { get; set; }
        public string Cuadro { get; set; }
    }
}
