/*
 * One detail line of a pallet, holding a cuadro key and name, a decimal pesoporCaja and an int
 * noCajas, plus creation and update stamps.
 */
using System;

namespace DalleTo.SIGAPI.Models.Agropecuaria.Embarques
{
    public class PalletDetalleModel
    {
        /// <summary>
        /// id and cvePalletDetalle are separate ints, and nothing here ties one to the other, so
        /// either can be 0 while the other is set.
        /// </summary>
        public int id { get; set; }
        public int cvePalletDetalle { get; set; }
        public int cvePallet { get; set; }
        public int cveCuadro { get; set; }
        public string cuadro { get; set; }
        public decimal pesoporCaja { get; set; }
        public int noCajas { get; set; }
        public int cveUsuarioIng { get; set; }
        public DateTime fechaIng { get; set; }
        public int cveUsuarioUP { get; set; }
        public DateTime fechaUP { get; set; }
    }
}
