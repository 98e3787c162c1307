/*
 * Filter for the pre-payroll log: a date as a string, company, period number and year,
 * sub-project, payroll type, CultivoCuadro and a Facturado bool.
 */
namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class RequestBitacoraPreNominaGet
    {
        public string Fecha { get; set; }
        public int CveEmpresa {  get; set; }
        public int NumeroPeriodo { get; set; }
        public int CveSubProyecto { get; set; }
        public int CveTipoNomina { get; set; }
        public int Ejercicio { get; set; }
        public int CveCultivoCuadro { get; set; }
        public bool Facturado { get; set; }
    }
}
