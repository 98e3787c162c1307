/*
 * Holds a single pallet key and serves as the element type of Embarque_ManifiestoModel.pallets.
 */
namespace DalleTo.SIGAPI.Models.Agropecuaria.Embarques
{
    public class Embarque_Manifiesto_pallet
    {
        public int cvePallet { get; set; }
    }
}
