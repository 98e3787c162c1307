/*
 * Filter and row shapes for manifests reported as kilograms by packaging type. The request narrows
 * by company, a date range from fecha to fechaFin held as strings, and manifest, manifest type,
 * label, origin, client and fruit keys. Each response row gives a manifest number with its origin,
 * fruit, kilograms, packaging type and quantity, plus the sale key, a name and the invoice with
 * its amount.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class TmanifiestosKGportipoEmpaqueGetRequest
    {
        public int cveEmpresa { get; set; }
        public string fecha { get; set; }
        public string fechaFin { get; set; }
        public int cveManifiesto { get; set; }
        public int cveTipoManifiesto { get; set; }
        public int cveEtiqueta { get; set; }
        public int cveOrigen { get; set; }
        public int cveCliente { get; set; }
        public int cveFruto { get; set; }        
    }

    public class TmanifiestosKGportipoEmpaqueResponse
    {
        public int noManifiesto { get; set; }
        public string fecha { get; set; }
        public int cveOrigen { get; set; }
        public int cveVenta { get; set; }
        public string origen { get; set; }
        public string fruto { get; set; }
        public decimal kilogramos { get; set; }
        public string tipoEmpaque { get; set; }
        public decimal cantidad { get; set; }
        public string tipoManifiesto { get; set; }        
        public string nombre { get; set; }
        public string factura { get; set; }        
        public decimal ImporteFactura { get; set; }
    }
}
