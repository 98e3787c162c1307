/*
 * Flattens one row from two groups of fields: the freight fields first, then, after the blank
 * line, TipodeFlete through estatusOC. The second group reuses names from OrdendeProcesoBRequest,
 * such as pesoLlegada, fechaIngresoDesv, cveCuarto and diasMaduracion. Dates are strings
 * throughout.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class OrdenesdeCorteFletesResponse
    {
        public int cveOrdendeCorte { get; set; }
        public string noOrden { get; set; }
        public int noFleteOrden { get; set; }
        public int noFlete { get; set; }
        public int cveOrigenFlete { get; set; }
        public int cveDestinoFlete { get; set; }
        public int cveCompania { get; set; }
        public int cveTipodeFlete { get; set; }
        public int cveTransporte { get; set; }
        public int cveRemolque1 { get; set; }
        public int cveRemolque2 { get; set; }
        public int cveChofer { get; set; }
        public int cveProductor { get; set; }
        public int cveCuadro { get; set; }
        public string chofer { get; set; }
        public string fecha { get; set; }
        public int noViajes { get; set; }
        public decimal importeFlete { get; set; }
        /// <summary>
        /// The interno and externo importe and peso fields are separate decimals; this type neither
        /// derives importeFlete from them nor checks any sum.
        /// </summary>
        public decimal importeInterno { get; set; }
        public decimal importeExterno { get; set; }
        public decimal pesoInterno { get; set; }
        public decimal pesoExterno { get; set; }
        public int cveInterExter { get; set; }
        public decimal binsJavas { get; set; }
        public decimal facturaInterna { get; set; }
        public int cveEmpresa { get; set; }
        public int cveUsuario { get; set; }

        public string TipodeFlete { get; set; }
        public int cveFletesLogistica { get; set; }
        public decimal pesoLlegada { get; set; }
        public string fechaIngresoDesv { get; set; }
        public string fechaSalidaDesv { get; set; }
        public string fechaRecepcion { get; set; }
        public int cveTipoRecepcion { get; set; }
        public int cveCuarto { get; set; }
        public int diasMaduracion { get; set; }
        public decimal pesoDesv { get; set; }
        /// <summary>
        /// estatusOC is a bool, unlike the int estatus used by other responses in this namespace.
        /// </summary>
        public bool estatusOC { get; set; }

    }
}
