/*
 * Declares two daily inventory row shapes and the request that filters them.
 * REPInventarioDiarioBinsResponse and REPInventarioDiarioPalletsResponse share the fruit keys and
 * the groupId, bloqueado and cajasCaptura fields. They differ in the decimal totals they report:
 * bins in one, and pallets, bachas, cajasTotal and pesoLlegada in the other.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class REPInventarioDiarioBinsResponse
    {
        public int cveFruto { get; set; }
        public int cveTipoFruto { get; set; }
        public string fechaEmpaque { get; set; }
        public string fruto { get; set; }
        public string tipoFruto { get; set; }
        public decimal bins { get; set; }
        public int groupId { get; set; }
        /// <summary>
        /// bloqueado and esBinplastico are ints, not bools, so consumers compare them as numbers.
        /// </summary>
        public int bloqueado { get; set; }
        public decimal cajasCaptura { get; set; }
        public int esBinplastico { get; set; }
        public int cveEtiqueta { get; set; }
        public string etiqueta { get; set; }
        public int cveTalla { get; set; }
        public string talla { get; set; }
    }
    /// <summary>
    /// Keeps both the int keys and their display texts, unlike the bins row, which lacks calidad.
    /// </summary>
    public class REPInventarioDiarioPalletsResponse
    {
        public int cveFruto { get; set; }
        public int cveTipoFruto { get; set; }
        public int cveEtiqueta { get; set; }
        public int cveCalidad { get; set; }
        public int cveTalla { get; set; }
        public string producto { get; set; }
        public string fechaEmpaque { get; set; }    
        public string fruto { get; set; }
        public string tipoFruto { get; set; }
        public string etiqueta { get; set; }
        public string calidad { get; set; }
        public string talla { get; set; }
        public decimal pallets { get; set; }
        public decimal bachas { get; set; }
        public decimal cajasTotal { get; set; }
        public int groupId { get; set; }
        public int bloqueado { get; set; }
        public decimal cajasCaptura { get; set; }
        public decimal pesoLlegada { get; set; }
    }

    public class REPInventarioDiarioRequest
    {
        /// <summary>
        /// fechaCalculo is a string, so its format is set by the sender and is not checked here.
        /// </summary>
        public string fechaCalculo { get; set; }
        public int cveManifiesto { get; set; }
        public int cveEmpaque { get; set; }
        public int cveEmpresa { get; set; }
    }
}
