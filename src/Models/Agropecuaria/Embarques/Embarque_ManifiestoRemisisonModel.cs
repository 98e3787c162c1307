/*
 * Holds only the three material counts for one manifest, as ints keyed by cveEmbarqueManifiesto.
 */
namespace DalleTo.SIGAPI.Models.Agropecuaria.Embarques
{
    public class Embarque_ManifiestoRemisisonModel
    {
        public int cveEmbarqueManifiesto { get; set; }
        public int DivisoresdeCarton { get; set; }
        public int BolsasdePlastico { get; set; }
        public int TapaderasdeCarton { get; set; }
    }
}
