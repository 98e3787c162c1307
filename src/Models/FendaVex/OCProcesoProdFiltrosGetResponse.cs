/*
 * Returns huerta and fruto values, each with its int key.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class OCProcesoProdFiltrosGetResponse
    {
        public int cveHuerta { get; set; }
        public string huerta { get; set; }
        public int cveFruto { get; set; }
        public string fruto { get; set; }
    }
}
