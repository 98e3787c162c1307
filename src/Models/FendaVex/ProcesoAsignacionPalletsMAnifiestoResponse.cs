/*
 * Describes one row joining a manifest line with a pallet: keys paired with their texts, the
 * decimal quantities cantidadManifiesto, asignado and cAsignado, and the pallet fields. The
 * decimals are independent fields, so no remaining amount is computed here, and tipoPallet is a
 * bool while the other pallet fields are ints.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class ProcesoAsignacionPalletsMAnifiestoResponse
    {
        public int cveManifiestoPS { get; set; }
        public int cveManifiesto { get; set; }
        public int cveTipo { get; set; }
        public string noOrden { get; set; }
        public string tipo { get; set; }
        public int cveFruto { get; set; }
        public string fruto { get; set; }
        public int cveTipoFruto { get; set; }
        public string tipoFruto { get; set; }
        public int cveEtiqueta { get; set; }
        public string etiqueta { get; set; }
        public int cveCalidad { get; set; }
        public string calidad { get; set; }
        public int cveTalla { get; set; }
        public string talla { get; set; }
        public decimal cantidadManifiesto { get; set; }
        public decimal asignado { get; set; }
        public decimal cAsignado { get; set; }
        public int cantidadPallet { get; set; }
        public string fechaProceso { get; set; }
        public int cveOCPYSPallet { get; set; }
        public int cveOrdendeCorteJugoPallet { get; set; }
        public int folioPallet { get; set; }
        public bool tipoPallet { get; set; }
    }
}
