/*
 * Defines request and response shapes for product lines and pallet assignment. The B variants add
 * order, pallet and kilogram keys to the plain lines, and Manifiesto_PSResponseB extends the B
 * line with display text. Manifiesto_palletsrequest sends three assignment lists, and the
 * RepManifiesto_PSGet pair forms a query and its rows.
 */
namespace DalleTo.SIGAPI.Models.FendaVex
{
    /// <summary>
    /// One product line keyed by cveManifiestoPS and cveManifiesto. precio, cantidad and the two
    /// kilo fields are decimal, and the rest are int.
    /// </summary>
    public class Manifiesto_PSRequest
    {
        public int cveManifiestoPS { get; set; }
        public int cveManifiesto { get; set; }
        public int cveTipo { get; set; }
        public int cveFruto { get; set; }
        public int cveTipoFruto { get; set; }
        public int cveEtiqueta { get; set; }
        public int cveCalidad { get; set; }
        public int cveTalla { get; set; }
        public decimal precio { get; set; }
        public decimal cantidad { get; set; }
        public decimal kilosRecibidos { get; set; }
        public decimal kilosMerma { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }

    /// <summary>
    /// Sends many lines for one cveManifiesto and cveDestino. Each line also carries its own
    /// cveManifiesto, cveUsuario and cveEmpresa, so outer and inner values can differ, and nothing
    /// here reconciles them.
    /// </summary>
    public class Manifiesto_PSListRequest
    {
        public int cveManifiesto { get; set; }
        public int cveDestino { get; set; }
        public System.Collections.Generic.List<Manifiesto_PSRequest> productos { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }

    /// <summary>
    /// Filter keys for fetching lines. Unlike Manifiesto_PSRequest it has no cveTipo and no
    /// amounts, and unset keys read as 0.
    /// </summary>
    public class Manifiesto_PSGetRequest
    {
        public int cveManifiestoPS { get; set; }
        public int cveManifiesto { get; set; }
        public int cveFruto { get; set; }
        public int cveTipoFruto { get; set; }
        public int cveEtiqueta { get; set; }
        public int cveCalidad { get; set; }
        public int cveTalla { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }

    /// <summary>
    /// Same wrapper as Manifiesto_PSListRequest, but its productos list holds Manifiesto_PSRequestB
    /// lines.
    /// </summary>
    public class Manifiesto_PSListRequestB
    {
        public int cveManifiesto { get; set; }
        public int cveDestino { get; set; }
        public System.Collections.Generic.List<Manifiesto_PSRequestB> productos { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }

    /// <summary>
    /// Repeats every field of Manifiesto_PSRequest without inheriting from it, and adds
    /// cveOrdendeCorte, cveOCPYSPallet, cveOrdendeCorteJugoPallet and kilogramos, so the two line
    /// types are not interchangeable.
    /// </summary>
    public class Manifiesto_PSRequestB
    {
        public int cveOrdendeCorte { get; set; }
        public int cveOCPYSPallet { get; set; }
        public int cveOrdendeCorteJugoPallet { get; set; }
        public int cveManifiestoPS { get; set; }
        public int cveManifiesto { get; set; }
        public int cveTipo { get; set; }
        public int cveFruto { get; set; }
        public int cveTipoFruto { get; set; }
        public int cveEtiqueta { get; set; }
        public int cveCalidad { get; set; }
        public int cveTalla { get; set; }
        public decimal precio { get; set; }
        public decimal cantidad { get; set; }
        public decimal kilosRecibidos { get; set; }
        public decimal kilogramos { get; set; }
        public decimal kilosMerma { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
    
    /// <summary>
    /// Inherits every Manifiesto_PSRequestB field and adds display text and asignadas, so a
    /// response row can be passed wherever a B request line is expected.
    /// </summary>
    public class Manifiesto_PSResponseB : Manifiesto_PSRequestB
    {
        public decimal asignadas { get; set; }
        public string calidad { get; set; }
        public string destino { get; set; }
        public string estatus { get; set; }
        public string estatusText { get; set; }
        public string etiqueta { get; set; }
        public string fecha { get; set; }
        public int folioPallet { get; set; }
        public string fruto { get; set; }
        /// <summary>
        /// importe and preciokg are strings here, while the inherited precio is decimal, so any
        /// arithmetic needs the strings parsed first.
        /// </summary>
        public string importe { get; set; }
        public string noOrden { get; set; }
        public string preciokg { get; set; }
        public string productor { get; set; }
        public string talla { get; set; }
        public string tipo { get; set; }
        public string tipoFruto { get; set; }
    }

    /// <summary>
    /// Sends three lists of the same item type for one cveManifiesto. Only the property a row sits
    /// in tells pallets, bins and ventasOrigen apart, and each list is null unless set.
    /// </summary>
    public class Manifiesto_palletsrequest
    {
        public int cveManifiesto { get; set; }
        public int cveEmpaqueOrigen { get; set; }
        public int cveEmpaqueDestino { get; set; }
        public System.Collections.Generic.List<ManifiestoPalletsporAsignar> pallets { get; set; }
        public System.Collections.Generic.List<ManifiestoPalletsporAsignar> bins { get; set; }
        public System.Collections.Generic.List<ManifiestoPalletsporAsignar> ventasOrigen { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }

    /// <summary>
    /// One assignment row with decimal cAsignado and cantidadPallet. Its cveOCPYSPallet and
    /// cveOrdendeCorteJugoPallet are the same keys that Manifiesto_PSRequestB carries.
    /// </summary>
    public class ManifiestoPalletsporAsignar
    {
        public int cveManifiesto { get; set; }
        public int cveManifiestoPS { get; set; }
        public int cveOCPYSPallet { get; set; }
        public int cveOrdendeCorte { get; set; }
        public decimal cAsignado { get; set; }
        public decimal cantidadPallet { get; set; }
        public int cveTipo { get; set; }
        public int cveOrdendeCorteJugoPallet { get; set; }
    }

    public class RepManifiesto_PSGetResponse
    {
        public int cveOrdendeCorte { get; set; }
        public string noOrden { get; set; }
        public int cveProductor { get; set; }
        public string productor { get; set; }
        public int cveFruto { get; set; }
        public int cveTipoFruto { get; set; }
        public int cveEtiqueta { get; set; }
        public int cveCalidad { get; set; }
        public int cveTalla { get; set; }
        public System.DateTime fechaEmpaque { get; set; }
        public string fruto { get; set; }
        public string tipoFruto { get; set; }
        public string etiqueta { get; set; }
        public string calidad { get; set; }
        public string talla { get; set; }
        public int pallets { get; set; }
        public int bachas { get; set; }
        public int cantidad { get; set; }
        public string tipo { get; set; }
        public decimal kilogramos { get; set; }
        public decimal preciokg { get; set; }
        /// <summary>
        /// importe is an int here, while kilogramos and preciokg are decimal, so it holds whole
        /// numbers only.
        /// </summary>
        public int importe { get; set; }
        public int kilosRecibidos { get; set; }
        public int kilosMerma { get; set; }
        public int porMerma { get; set; }
        public bool tienePT { get; set; }
    }

    public class RepManifiesto_PSGetRequest
    {
        public int cveManifiesto { get; set; }
        public int cveEmpresa { get; set; }
    }
}
