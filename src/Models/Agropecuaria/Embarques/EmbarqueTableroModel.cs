/*
 * Summary row per pallet and manifest that combines a date, field, cuadro and crop names, counts,
 * weight, and manifest and invoice text.
 */
using System;

namespace DalleTo.SIGAPI.Models.Agropecuaria.Embarques
{
    public class EmbarqueTableroModel
    {
        public int cvePallet { get; set; }
        public int cveManifiesto { get; set; }
        public int cveGrupo { get; set; }
        public DateTime fecha { get; set; }
        public string tipo { get; set; }
        public string campo { get; set; }
        public string cuadro { get; set; }
        public string cultivo { get; set; }
        public string cultivoVariedad { get; set; }
        public int pallets { get; set; }
        public int noCajas { get; set; }
        public string distribuidor { get; set; }
        public string lugar { get; set; }
        public decimal peso { get; set; }
        public string manifiesto { get; set; }
        public string factura { get; set; }
        /// <summary>
        /// pagos and saldo are ints while peso is a decimal, so this row cannot carry a fractional
        /// payment or balance.
        /// </summary>
        public int pagos { get; set; }
        public int saldo { get; set; }
    }
}
