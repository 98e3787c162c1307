/*
 * Describes one row with a cveTipo, two pallet keys and a folioPallet, fruto through talla as keys
 * with labels, the decimals pesoPromedio, pesoKG, cantidad, asignadas and precio, and links to a
 * manifiesto and an orden de corte.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class ManifiestoPSDisponibleGETResponse
    {
        public int cveTipo { get; set; }
        public int cveOCPYSPallet { get; set; }
        /// <summary>
        /// cveOCPYSPallet and cveOrdendeCorteJugoPallet are both present on every row; this type
        /// does not say which one applies for a given cveTipo.
        /// </summary>
        public int cveOrdendeCorteJugoPallet { get; set; }
        public int folioPallet { get; set; }
        public int cveFruto { get; set; }
        public int cveTipoFruto { get; set; }
        public int cveEtiqueta { get; set; }
        public int cveCalidad { get; set; }
        public int cveTalla { get; set; }
        /// <summary>
        /// cveTipoEmpaque and cveMalla have no matching label fields, unlike fruto through talla.
        /// </summary>
        public int cveTipoEmpaque { get; set; }
        public int cveMalla { get; set; }
        public string fruto { get; set; }
        public string tipoFruto { get; set; }
        public string etiqueta { get; set; }
        public string calidad { get; set; }
        public string talla { get; set; }
        public string productor { get; set; }
        public decimal pesoPromedio { get; set; }
        public decimal pesoKG { get; set; }
        public decimal cantidad { get; set; }
        /// <summary>
        /// asignadas is a decimal next to cantidad; nothing here keeps it at or below cantidad.
        /// </summary>
        public decimal asignadas { get; set; }
        public decimal precio { get; set; }
        /// <summary>
        /// estatus has an estatusText label, and tipo is text alongside the int cveTipo.
        /// </summary>
        public int estatus { get; set; }
        public string destino { get; set; }
        public int cveManifiesto { get; set; }
        public string estatusText { get; set; }
        public string tipo { get; set; }
        public int cveOrdendeCorte { get; set; }
        public string noOrden { get; set; }
        public string fecha { get; set; }

    }
}
