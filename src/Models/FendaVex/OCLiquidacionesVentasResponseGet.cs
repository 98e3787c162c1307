/*
 * Returns sales rows that combine order, manifest, document and product keys with their display
 * text and amounts.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class OCLiquidacionesVentasResponseGet
    {
        public int cveOrdendeCorte { get; set; }
        public int cveTipoManifiesto { get; set; }
        public string noOrden { get; set; }
        public int cveManifiesto { get; set; }
        public int noManifiesto { get; set; }
        public int cveProductor { get; set; }
        public string productor { get; set; }
        public int cveLiquidacionesDoctos { get; set; }
        public string nombreDocto { get; set; }
        public string extension { get; set; }
        public int cveFruto { get; set; }
        public int cveTipoFruto { get; set; }
        public int cveEtiqueta { get; set; }
        public int cveCalidad { get; set; }
        public int cveTalla { get; set; }
        /// <summary>
        /// A full DateTime, unlike the string fecha fields in the sibling models.
        /// </summary>
        public System.DateTime fechaEmpaque { get; set; }
        public string fruto { get; set; }
        public string tipoFruto { get; set; }
        public string etiqueta { get; set; }
        public string calidad { get; set; }
        public string talla { get; set; }
        public int pallets { get; set; }
        public int bachas { get; set; }
        public int cantidad { get; set; }
        public int tipoEmpaque { get; set; }
        public string tipo { get; set; }
        /// <summary>
        /// kilogramos, preciokg and importe are decimal, while kilosRecibidos, kilosMerma and
        /// porMerma are int and hold whole numbers only.
        /// </summary>
        public decimal kilogramos { get; set; }
        public decimal preciokg { get; set; }
        public decimal importe { get; set; }
        public int kilosRecibidos { get; set; }
        public int kilosMerma { get; set; }
        public int porMerma { get; set; }
        public int cveGrupo { get; set; }
        /// <summary>
        /// cveGrupo and cveMoneda are only carried through. Nothing in this type converts amounts
        /// between currencies.
        /// </summary>
        public int cveMoneda { get; set; }
    }
}
