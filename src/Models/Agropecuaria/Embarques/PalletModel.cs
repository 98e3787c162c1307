/*
 * Pallet record with header keys, display text, pricing and its list of detail lines. The
 * constructor creates an empty palletDetalle list, so lines can be added to a new instance without
 * a null check, and only an explicit null assignment makes it null.
 */
using System;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.Agropecuaria.Embarques
{
    public class PalletModel
    {
        public PalletModel()
        {
            palletDetalle = new List<PalletDetalleModel>();
        }
        public int noPallets { get; set; }
        public int cvePallet { get; set; }
        public string pallet { get; set; }
        public string cultivo { get; set; }
        /// <summary>
        /// noCajas and peso are text here, while PalletDetalleModel keeps box counts as ints and
        /// weight as decimals. Any totals taken from the lines must be formatted as strings to fill
        /// these.
        /// </summary>
        public string noCajas { get; set; }
        public string peso { get; set; }
        public string envase { get; set; }
        public string tamaño { get; set; }
        public string etiqueta { get; set; }
        public int cveTemporada { get; set; }
        public int cveEmbarqueManifiesto { get; set; }
        public string codigo { get; set; }
        public DateTime fecha { get; set; }
        public int cveCultivo { get; set; }
        public int cveCultivoVariedad { get; set; }
        public int cveEnvase { get; set; }
        public int cveEtiqueta { get; set; }
        public int cveEtiquetasporTarima { get; set; }
        public int cveFormatoImpresion { get; set; }
        public int cveTamaño { get; set; }
        public int cveTipoTarima { get; set; }
        public int cveUsuarioIng { get; set; }
        public DateTime fechaIng { get; set; }
        public int cveUsuarioUP { get; set; }
        public DateTime fechaUP { get; set; }
        public bool estatus { get; set; }
        /// <summary>
        /// sATClavePS, embalaje and esMaterialPeligroso are free text. esMaterialPeligroso is not a
        /// bool, so its accepted values are whatever the producer writes.
        /// </summary>
        public string sATClavePS { get; set; }
        public string embalaje { get; set; }
        public string esMaterialPeligroso { get; set; }
        public int cveSubProyecto { get; set; }
        public int cveEmpresa { get; set; }
        public List<PalletDetalleModel> palletDetalle { get; set; }
        public int cveps { get; set; }
        public string cuadro { get; set; }
        public string tipoTarima { get; set; }
        public string Manifiesto { get; set; }
        /// <summary>
        /// precioUnidad and precio are separate decimals, and nothing here derives one from the
        /// other.
        /// </summary>
        public decimal precioUnidad { get; set; }
        public decimal precio { get; set; }
    }
}
