/*
 * Gives noCargas both as an int and as noCargasTexto, along with a decimal importeInterno and
 * status and entry data; fecha and fechaIng are strings.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class ImportesLogisticaEEResponse
    {
        public int cveImportesLogisticaEE { get; set; }
        public string fecha { get; set; }
        public int noCargas { get; set; }
        public string noCargasTexto { get; set; }
        public decimal importeInterno { get; set; }
        public int estatus { get; set; }
        public string fechaIng { get; set; }
        public string usuario { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
