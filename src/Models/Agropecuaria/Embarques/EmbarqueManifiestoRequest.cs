/*
 * Filter for manifest queries. All three dates travel as strings, so their format is whatever the
 * caller sends, and nothing here parses them.
 */
namespace DalleTo.SIGAPI.Models.Agropecuaria.Embarques
{
    public class EmbarqueManifiestoRequest
    {
        public int cveSubproyecto { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
        public int cveEmbarqueManifiesto { get; set; }
        public int cveCultivoCuadro { get; set; }
        public int cveEstatus { get; set; }
        public string fecha { get; set; }
        public string fechaInicio { get; set; }
        public string fechaFin { get; set; }
        public EmbarqueManifiestoRequest()
        {
            // Starts at -1 instead of int's default 0, so a request that omits this value can be
            // told apart from one that names key 0.
            cveCultivoCuadro = -1;
        }
    }

}
