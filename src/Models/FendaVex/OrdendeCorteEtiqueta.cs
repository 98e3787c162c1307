/*
 * Declares request and response shapes for two kinds of OrdendeCorte label records, base and Mod.
 * They share the destination, size, label, user, company and order keys. The Mod response adds
 * fecha, cambio and solicito, while the base response adds recibio. The classes are property-only
 * and unrelated by inheritance.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class OrdendeCorteEtiquetaGetRequest
    {
        public int cveOrdendeCorteEtiqueta { get; set; }
        public int cveDestino { get; set; }
        public int cveTalla { get; set; }
        public int cveEtiqueta { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
        public int cveOrdendeCorte { get; set; }

    }

    /// <summary>
    /// Matches OrdendeCorteEtiquetaGetRequest except for its own record key. Unset keys default to
    /// 0.
    /// </summary>
    public class OrdendeCorteEtiquetaModGetRequest
    {
        public int cveOrdendeCorteEtiquetaMod { get; set; }
        public int cveDestino { get; set; }
        public int cveTalla { get; set; }
        public int cveEtiqueta { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
        public int cveOrdendeCorte { get; set; }

    }

    /// <summary>
    /// cantidad is a decimal, and fecha and fechaIng are both unparsed strings. Nothing here checks
    /// them or keeps talla and etiqueta aligned with their keys.
    /// </summary>
    public class OrdendeCorteEtiquetaModResponse
    {

        public int cveOrdendeCorteEtiquetaMod { get; set; }
        public int cveDestino { get; set; }
        public string fecha { get; set; }
        public int cveTalla { get; set; }
        public int cveEtiqueta { get; set; }
        public string talla { get; set; }
        public string etiqueta { get; set; }
        public decimal cantidad { get; set; }
        public string cambio { get; set; }
        public string solicito { get; set; }
        public int estatus { get; set; }
        public string fechaIng { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
        public int cveOrdendeCorte { get; set; }
    }

    /// <summary>
    /// recibio is free text stored beside the keys. estatus is an int with no range rule.
    /// </summary>
    public class OrdendeCorteEtiquetaResponse
    {
        public int cveOrdendeCorteEtiqueta { get; set; }
        public int cveDestino { get; set; }
        public int cveTalla { get; set; }
        public int cveEtiqueta { get; set; }
        public string talla { get; set; }
        public string etiqueta { get; set; }
        public decimal cantidad { get; set; }
        public string recibio { get; set; }
        public int estatus { get; set; }
        public string fechaIng { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
        public int cveOrdendeCorte { get; set; }
    }
}
