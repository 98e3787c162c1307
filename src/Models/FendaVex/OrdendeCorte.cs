/*
 * Declares property-only classes that carry OrdendeCorte data between callers: request shapes
 * whose integer keys, flags and date strings describe what to fetch or change, response shapes
 * that pair each integer key with its display text, and smaller M-prefixed shapes for
 * equivalences, material movements, cancellations and verification results. No class holds logic
 * beyond the three constructors that set defaults, so no property is ever computed from another. A
 * subtotal, total or percentage holds exactly what the producer assigned. The one nesting is
 * OrdendeCorteGetResponse.cortesList, a list of OrdendeCorteDetalleResponse rows.
 */
using System;
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.FendaVex
{
    /// <summary>
    /// Integer keys left unset arrive as 0, bools as false and strings as null. Nothing here checks
    /// that a key exists or that two keys belong together.
    /// </summary>
    public class OrdendeCorteGetRequest
    {
        public int cveOrdendeCorte { get; set; }
        public int tablero { get; set; }
        public int tipo { get; set; }
        public int cveTemporada { get; set; }
        public int cveNombreRegistro { get; set; }
        public int cveRegistro { get; set; }
        public int cveFruto { get; set; }
        public int cveOrigen { get; set; }
        public int cveProductor { get; set; }
        public int cveCuadro { get; set; }
        public int cveVariedad { get; set; }
        public int cveDestino { get; set; }
        public int cveEmpresa { get; set; }
        public bool obtenerDetalles { get; set; }
        public int CveProduccion { get; set; }
        public int porProduccion { get; set; }
        public bool OpcionApp { get; set; }
        /// <summary>
        /// The period bounds stay text, so their format is whatever the sender and reader agree on.
        /// Nothing here parses them or checks that FechaInicio comes before FechaFin.
        /// </summary>
        public string FechaInicio { get; set; }
        public string FechaFin { get; set; }
        public int Calidad { get; set; }

        /// <summary>
        /// cveTemporada starts at -1 rather than the int default of 0, so an instance built through
        /// this constructor and never assigned a season carries -1. Every other key starts at 0.
        /// </summary>
        public OrdendeCorteGetRequest()
        {
            cveTemporada = -1;
        }
    }

    /// <summary>
    /// Flat result row. Most lookups appear twice, as an int key and a string text (cveFruto and
    /// fruto, cveCuadro and cuadro), and nothing keeps the two in agreement. Weights, prices,
    /// percentages and amounts are decimal, which avoids the binary rounding that double would add
    /// to money and kilogram sums.
    /// </summary>
    public class OrdendeCorteGetResponse
    {
        public int cveGrupo { get; set; }
        public int cveOrdendeCorte { get; set; }
        public int cveProduccion { get; set; }
        public int TipoUbica { get; set; }
        public string noOrden { get; set; }
        public int cveNombreRegistro { get; set; }
        public string nombreRegistro { get; set; }
        /// <summary>
        /// The order dates are strings while fechaIng is a DateTime. Code that compares or sorts
        /// these fields has to parse the text first.
        /// </summary>
        public string fecha { get; set; }
        public string fechaProceso { get; set; }
        /// <summary>
        /// noFleteText and the int noFlete further down are separate properties, so setting one
        /// leaves the other unchanged.
        /// </summary>
        public string noFleteText { get; set; }
        public string interExter { get; set; }
        public int cveRegistro { get; set; }
        public string registro { get; set; }
        public int cveFruto { get; set; }
        public string fruto { get; set; }
        public int cveTipoFruto { get; set; }
        public string tipoFruto { get; set; }
        public int cveOrigen { get; set; }
        public string origen { get; set; }
        public int cveProductor { get; set; }
        public string productor { get; set; }
        public int cveCuadro { get; set; }
        public string cuadro { get; set; }
        public int cveVariedad { get; set; }
        public string variedad { get; set; }
        public int cveDestino { get; set; }
        public string destino { get; set; }
        public decimal pesoProduccion { get; set; }
        public decimal pesomatprima { get; set; }
        public decimal pesoKiloGramo { get; set; }
        public decimal ventaOrigen { get; set; }
        public int CveDestinoProduccion { get; set; }
        public string DestinoProduccion { get; set; }
        /// <summary>
        /// costodeCorte, costosIndirectos, subtotal, subtotalCosto, contribucionSocial and the
        /// totals are independent setters. Changing one cost does not move any total, so a
        /// maintainer adjusting a cost must also set the totals that should reflect it.
        /// </summary>
        public decimal costodeCorte { get; set; }
        public decimal costosIndirectos { get; set; }
        public decimal subtotal { get; set; }
        public decimal subtotalCosto { get; set; }
        public decimal contribucionSocial { get; set; }
        public decimal totalImporteCorte { get; set; }
        public decimal totalCosto { get; set; }
        public decimal kgPeso { get; set; }
        public decimal kgPrecio { get; set; }
        public decimal kgImporte { get; set; }
        public decimal binsCantidad { get; set; }
        public decimal binsPrecio { get; set; }
        public decimal binsImporte { get; set; }
        public decimal carrteCantidad { get; set; }
        public decimal carretaPrecio { get; set; }
        public decimal carretaImporte { get; set; }
        /// <summary>
        /// subTotalCorte, subTotalCostoKG, totalCorte and totalCostokg sit beside the itemized
        /// charges from taxi to maniobras, but no code here adds those charges together.
        /// </summary>
        public decimal subTotalCorte { get; set; }
        public decimal subTotalCostoKG { get; set; }
        public decimal taxi { get; set; }
        public decimal auxiliar { get; set; }
        public decimal bascula { get; set; }
        public decimal apuntador { get; set; }
        public decimal chofermontacargas { get; set; }
        public decimal comida { get; set; }
        public decimal ganchero { get; set; }
        public decimal rezagador { get; set; }
        public decimal otrosgastos { get; set; }
        public decimal supervisor { get; set; }
        public decimal cuiadrillero { get; set; }
        public decimal rentaMontacargas { get; set; }
        public decimal checador { get; set; }
        public decimal maniobras { get; set; }
        public decimal totalCorte { get; set; }
        public decimal totalCostokg { get; set; }
        public string observaciones { get; set; }
        public int preliminar { get; set; }
        public decimal precioPactadoKg { get; set; }
        /// <summary>
        /// estatus is a bool here, while OrdendeCorteDetalleResponse.estatus is an int. Code
        /// copying status between the header and its details needs an explicit conversion.
        /// </summary>
        public bool estatus { get; set; }
        /// <summary>
        /// If never assigned, fechaIng holds DateTime's default value, DateTime.MinValue, not null.
        /// </summary>
        public DateTime fechaIng { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
        public string empresa { get; set; }
        /// <summary>
        /// desecho, merma and their por-prefixed percentages are stored side by side. A percentage
        /// is not recalculated when its weight changes.
        /// </summary>
        public decimal desecho { get; set; }
        public decimal merma { get; set; }
        public decimal pordesecho { get; set; }
        public decimal pormerma { get; set; }
        public decimal pesobascula3 { get; set; }
        public decimal porCosecha3 { get; set; }
        public decimal pesoProceso { get; set; }
        public decimal porEmpaque { get; set; }
        public decimal cajas { get; set; }
        public decimal pesobascula { get; set; }
        public decimal porCosecha { get; set; }
        public decimal binsCajas { get; set; }
        public decimal pesoBascula2 { get; set; }
        public decimal porCosecha2 { get; set; }
        public decimal pesoLlegadaProd { get; set; }
        /// <summary>
        /// The freight block from noFlete to cveInterExter repeats most of
        /// OrdendeLogisticaRequest's fields under the same names, so a mapping between the two
        /// types can copy those fields directly.
        /// </summary>
        public int noFlete { get; set; }
        public int cveOrigenFlete { get; set; }
        public int cveDestinoFlete { get; set; }
        public int cveCompania { get; set; }
        public int cveTipodeFlete { get; set; }
        public int cveTransporte { get; set; }
        public int cveRemolque1 { get; set; }
        public int cveRemolque2 { get; set; }
        public string origenFlete { get; set; }
        public string destinoFlete { get; set; }
        public string destinoFlete2 { get; set; }
        public string compania { get; set; }
        public string tipodeFlete { get; set; }
        public string transporte { get; set; }
        public string remolque1 { get; set; }
        public string remolque2 { get; set; }
        public string internoExterno { get; set; }
        public string tipodeCorte { get; set; }
        public decimal costodeCorteB { get; set; }
        public decimal personas { get; set; }
        public string chofer { get; set; }
        public int noViajes { get; set; }
        public decimal importeFlete { get; set; }
        public decimal importeInterno { get; set; }
        public decimal importeExterno { get; set; }
        public decimal pesoInterno { get; set; }
        public decimal pesoExterno { get; set; }
        public int cveInterExter { get; set; }
        public decimal inventarioparcial { get; set; }
        public decimal pesoDesv { get; set; }
        public decimal jabakg { get; set; }
        public decimal binsJavas { get; set; }
        public decimal facturaInterna { get; set; }
        public decimal totalPeso { get; set; }
        public decimal totalImporte { get; set; }
        public decimal binsn { get; set; }
        public decimal kgporBin { get; set; }
        public decimal pesoLlegada { get; set; }
        public decimal diasMaduracion { get; set; }
        public decimal diasalEmpacado { get; set; }
        public string fechaRecepcion { get; set; }
        public string fechaIngresoDesv { get; set; }
        public string fechaSalidaDesv { get; set; }
        public string cuarto { get; set; }
        public int cveTipoRecepcion { get; set; }
        public int cveCuarto { get; set; }
        public string fechaUltimoEmb { get; set; }
        public int cveProveedor { get; set; }
        public int sinFlete { get; set; }
        public int cveColectiva { get; set; }
        /// <summary>
        /// Null until assigned, because no constructor creates the list. Readers must check for
        /// null before iterating. Each row also carries its own cveOrdendeCorte, which nothing here
        /// keeps equal to the parent's.
        /// </summary>
        public List<OrdendeCorteDetalleResponse> cortesList { get; set; }
    }

    /// <summary>
    /// Line row with paired quantities and totals (cantidad/cantidadB, total/totalB). total is not
    /// derived from cantidad, precio and descuento in this class. It holds whatever the producer
    /// stored.
    /// </summary>
    public class OrdendeCorteDetalleResponse
    {
        public int cveOrdendeCorteDetalle { get; set; }
        public int cveOrdendeCorte { get; set; }
        public int cveTipodeCorte { get; set; }
        public int cveProduccion { get; set; }
        public string tipodeCorte { get; set; }
        public decimal cantidad { get; set; }
        public decimal cantidadB { get; set; }
        public decimal precio { get; set; }
        public decimal descuento { get; set; }
        public decimal total { get; set; }
        public decimal totalB { get; set; }
        public int estatus { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
        public int cveTipoDescuento { get; set; }
        public string tipoDescuento { get; set; }
    }

    /// <summary>
    /// Every key defaults to 0 when unset, so a caller cannot distinguish an omitted key from an
    /// explicit 0 through this type.
    /// </summary>
    public class OrdendeCorteDetalleGetRequest
    {
        public int cveOrdendeCorteDetalle { get; set; }
        public int cveOrdendeCorte { get; set; }
        public int cveTipodeCorte { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }

    /// <summary>
    /// NoOrden is an int here, while noOrden in the OrdendeCorte response classes is a string, so
    /// moving a value between them needs conversion. FechaRecepcion is a DateTime that defaults to
    /// DateTime.MinValue.
    /// </summary>
    public class MEquivalencia
    {
        public int CveOrdendeCorte { get; set; }
        public int CveAlmacen { get; set; }
        public int NoOrden { get; set; }
        public decimal PesoMatPrima { get; set; }
        public decimal PesoLlegada { get; set; }
        public decimal PrecioPactadoKg { get; set; }
        public DateTime FechaRecepcion { get; set; }
        public int CveFruto { get; set; }
        public int CveProductoServicio { get; set; }
        public int CveUM { get; set; }
        public int CvePSTerminado { get; set; }
        public int CveUMPSTerminado { get; set; }
    }

    /// <summary>
    /// Cantidad, Total and PU are separate decimals. Nothing here enforces Total equal to Cantidad
    /// times PU, so all three must be set consistently by the producer.
    /// </summary>
    public class MProductosEntregados
    {
        public decimal Cantidad { get; set; }
        public decimal Total { get; set; }
        public decimal PU { get; set; }
        public int CvePS { get; set; }
        public int CveUM { get; set; }
        public int CveAlmacen { get; set; }
    }

    /// <summary>
    /// Tipo is free text and EsNacionalGranel a separate flag. Neither is checked against the
    /// other.
    /// </summary>
    public class MEquivalenciaProductoTerminado
    {
        public decimal Cantidad { get; set; }
        public int CveProductoTerminado { get; set; }
        public int CveUMProductoTerminado { get; set; }
        public string Tipo { get; set; }
        public bool EsNacionalGranel { get; set; }
        public decimal PesoBascula { get; set; }
    }

    /// <summary>
    /// MPSProduccion repeats these six properties with the same names and types but does not
    /// inherit from this class, so converting between them copies property by property.
    /// </summary>
    public class MEquivalenciaEmpaque
    {
        public int CveOrdendeCorte { get; set; }
        public int CvePSMaterial { get; set; }
        public int CveUMMaterial { get; set; }
        public decimal CantidadMaterial { get; set; }
        public string TipoMaterial { get; set; }
        public string CategoriaMaterial { get; set; }
    }

    /// <summary>
    /// Adds NumID, SalidaEntrada, EsNacionalGranel, PesoBascula and the related-product key and
    /// code to the material columns of MEquivalenciaEmpaque.
    /// </summary>
    public class MPSProduccion
    {
        public int NumID { get; set; }
        public int CveOrdendeCorte { get; set; }
        public int CvePSMaterial { get; set; }
        public int CveUMMaterial { get; set; }
        public decimal CantidadMaterial { get; set; }
        public string TipoMaterial { get; set; }
        public string CategoriaMaterial { get; set; }
        /// <summary>
        /// An int flag whose accepted values are not constrained by this type.
        /// </summary>
        public int SalidaEntrada { get; set; }
        public bool EsNacionalGranel { get; set; }
        public decimal PesoBascula { get; set; }
        public int CvePTRelacionado { get; set; }
        public string CodigoPTRelacionado { get; set; }
    }

    /// <summary>
    /// FechaMovto and FechaParaCancelacion default to DateTime.MinValue and Cancelado to false. An
    /// instance that has not been filled in therefore reads as an uncancelled movement dated at the
    /// minimum date.
    /// </summary>
    public class MMovimientosCancelar
    {
        public int CveOrdendeCorte { get; set; }
        public int CveMovimiento { get; set; }
        public int CveAlmacen { get; set; }
        public int CveConcepto { get; set; }
        public int CveConceptoCancelacion { get; set; }
        public DateTime FechaMovto { get; set; }
        public DateTime FechaParaCancelacion { get; set; }
        public bool Cancelado { get; set; }
    }

    /// <summary>
    /// Pairs one CveOrdendeCorte with a count. NumMovimientos starts at 0 when unset.
    /// </summary>
    public class MVerificarMovimientosLogistica
    {
        public int CveOrdendeCorte { get; set; }
        public int NumMovimientos { get; set; }
    }

    public class MVerificaAplicaMerma
    {
        public int CveOrdendeCorte { get; set; }
        public bool AplicaMerma { get; set; }
    }

    /// <summary>
    /// Manifiestos text and the TieneManifiesto flag are independent. A reader should not assume a
    /// non-empty string implies true or the reverse.
    /// </summary>
    public class MVerificaManifiestos
    {
        public int CveOrdendeCorte { get; set; }
        public string Manifiestos { get; set; }
        public string NoOrden { get; set; }
        public bool TieneManifiesto { get; set; }
    }

    /// <summary>
    /// totalkg and totalIngresos are stored values. They are not sums of the kilogram and income
    /// columns above them, so each must be set explicitly.
    /// </summary>
    public class OrdendeCorteIngresosGetResponse
    {
        public int cveOrdendeCorte { get; set; }
        public string noOrden { get; set; }
        public int cveFruto { get; set; }
        public string fruto { get; set; }
        public int cveVariedad { get; set; }
        public string variedad { get; set; }
        public int cveProductor { get; set; }
        public string productor { get; set; }
        public decimal pesomatprima { get; set; }
        public decimal binsn { get; set; }
        public decimal kgporBin { get; set; }
        public decimal jabakg { get; set; }
        public string fechaProceso { get; set; }
        public string fecha { get; set; }
        public decimal empacadokg { get; set; }
        public decimal jugokg { get; set; }
        public decimal mermakg { get; set; }
        public decimal totalkg { get; set; }
        public decimal cajasempacado { get; set; }
        public decimal desverdizado { get; set; }
        public decimal maquilaempacada { get; set; }
        public decimal maquilajugoymerma { get; set; }
        public decimal preenfriado { get; set; }
        public decimal totalIngresos { get; set; }
        public decimal pesoProceso { get; set; }
    }
 
    public class IngresosResponseGet
    {
        /// <summary>
        /// tipo, cveTipoDestino and cveDestino start at 1 rather than 0. titulo and items stay null
        /// until assigned.
        /// </summary>
        public IngresosResponseGet()
        {
            tipo = 1;
            cveTipoDestino = 1;
            cveDestino = 1;
        }

        public int tipo { get; set; }
        public int cveTipoDestino { get; set; }
        public int cveDestino { get; set; }
        public string titulo { get; set; }
        public List<OrdendeCorteIngresosGetResponse> items { get; set; }
    }

    public class ProductoTerminadoPalletsResGet
    {
        /// <summary>
        /// Same defaults as IngresosResponseGet: the three ints start at 1 and the rest stay null.
        /// </summary>
        public ProductoTerminadoPalletsResGet()
        {
            tipo = 1;
            cveTipoDestino = 1;
            cveDestino = 1;
        }

        public int tipo { get; set; }
        public int cveTipoDestino { get; set; }
        public int cveDestino { get; set; }
        public string titulo { get; set; }

        /// <summary>
        /// A Newtonsoft JArray, so rows have no fixed C# shape. Readers must look up tokens by name
        /// and handle tokens that are missing or of another type. The property is null until
        /// assigned.
        /// </summary>
        public Newtonsoft.Json.Linq.JArray items { get; set; }
    }

    public class OrdendeCorteJugoGetRequest
    {
        public int cveDestino { get; set; }
        public int cveOrdendeCorteJugo { get; set; }
        public int cveOrdendeCorte { get; set; }
        public int cveTalla { get; set; }
        public int cveEtiqueta { get; set; }
        public int cveCalidad { get; set; }
        public int cveTipo { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
        public int porProduccion { get; set; }
    }

    /// <summary>
    /// fechaIng is a string here, and both estatus and estatusInventario are separate ints that
    /// nothing here ties together.
    /// </summary>
    public class OrdendeCorteJugoResponse
    {

        public int cveOrdendeCorteJugo { get; set; }
        public int cveTalla { get; set; }
        public int cveEtiqueta { get; set; }
        public int cveCalidad { get; set; }
        public int cveTipo { get; set; }
        public int cveDestino { get; set; }

        public string clasestyle { get; set; }
        public string talla { get; set; }
        public string etiqueta { get; set; }
        public string calidad { get; set; }
        public string tipo { get; set; }
        /// <summary>
        /// plu is an int, so leading zeros in any code stored here are lost.
        /// </summary>
        public int plu { get; set; }
        public decimal cajas { get; set; }
        public decimal pesoBascula { get; set; }
        public decimal pesoPromedio { get; set; }
        public decimal porCosecha { get; set; }
        public decimal pesoNeto { get; set; }
        public int estatus { get; set; }
        public string fechaIng { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }

        public int cveOrdendeCorte { get; set; }
        public int cveContenedor { get; set; }
        public int cveDestinoJugo { get; set; }
        public string contenedor { get; set; }
        public string destinoJugo { get; set; }
        public string noEmbarqueManifiesto { get; set; }
        public int cveTipoFruto { get; set; }
        public string tipoFruto { get; set; }
        public int estatusInventario { get; set; }
    }

    public class OrdendeCorteNotasGetRequest
    {
        public int cveOrdendeCorteNotas { get; set; }
        public int cveDestino { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
        public int cveOrdendeCorte { get; set; }
    }

    /// <summary>
    /// The note text is stored as given. No length or emptiness rule applies here.
    /// </summary>
    public class OrdendeCorteNotasResponse
    {
        public int cveOrdendeCorteNotas { get; set; }
        public int cveDestino { get; set; }
        public string ordendeCorteNotas { get; set; }
        public int estatus { get; set; }
        public string fechaIng { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
        public int cveOrdendeCorte { get; set; }
    }

    public class OrdendeCortePreseleccionGetRequest
    {
        public int cveOrdendeCortePreseleccion { get; set; }
        public int cveCalidad { get; set; }
        public int cveContenedor { get; set; }
        public int cveDestino { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
        public int cveOrdendeCorte { get; set; }
    }

    /// <summary>
    /// estatus is a bool and fechaIng a DateTime here, while the sibling Jugo and Primeraysegunda
    /// responses use an int and a string for the same names. Shared handling code cannot treat
    /// these classes alike without conversion.
    /// </summary>
    public class OrdendeCortePreseleccionResponse
    {
        public int cveOrdendeCortePreseleccion { get; set; }
        public int cveCalidad { get; set; }
        public int cveContenedor { get; set; }
        public int cveDestino { get; set; }
        public decimal cajas { get; set; }
        public decimal pesoBascula { get; set; }
        public decimal pesoPromedio { get; set; }
        public decimal porCosecha { get; set; }
        public decimal pesoNeto { get; set; }
        public bool estatus { get; set; }
        public DateTime fechaIng { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
        public int cveOrdendeCorte { get; set; }
        public string noEmbarqueManifiesto { get; set; }
    }

    public class OrdendeCortePrimeraysegundaGetRequest
    {
        public int cveOrdendeCortePrimeraysegunda { get; set; }
        public int cveOrdendeCorte { get; set; }
        public int cveTalla { get; set; }
        public int cveEtiqueta { get; set; }
        public int cveDestino { get; set; }
        public int cveCalidad { get; set; }
        public int cveTipo { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
        public int porProduccion { get; set; }
    }

    /// <summary>
    /// Carries three box counts, cajas, cajasApuntadora and cajasDisponible. None is computed from
    /// the others, so an available count reflects only what the producer assigned.
    /// </summary>
    public class OrdendeCortePrimeraysegundaResponse
    {
        public int cveOrdendeCortePrimeraysegunda { get; set; }
        public int cveOrdendeCorte { get; set; }
        public int cveTalla { get; set; }
        public int cveEtiqueta { get; set; }
        public int cveCalidad { get; set; }
        public int cveTipo { get; set; }
        public int cveDestino { get; set; }
        public int cveTipoFruto { get; set; }
        public int cveMalla { get; set; }
        public string tipoFruto { get; set; }
        public string malla { get; set; }
        public string clasestyle { get; set; }
        public string talla { get; set; }
        public string etiqueta { get; set; }
        public string calidad { get; set; }
        public string tipo { get; set; }
        public int plu { get; set; }
        public decimal cajas { get; set; }
        public decimal pesoBascula { get; set; }
        public decimal pesoPromedio { get; set; }
        public decimal porCosecha { get; set; }
        public decimal pesoNeto { get; set; }
        public int estatus { get; set; }
        public string fechaIng { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
        public int cveTipoEmpaque { get; set; }
        public int pluApuntadora { get; set; }
        public int cveRegistroApuntadora { get; set; }
        public decimal cajasApuntadora { get; set; }
        public decimal cajasDisponible { get; set; }
        public string noEmbarqueManifiesto { get; set; }
        public string follioPalletPYS { get; set; }
        public int estatusInventario { get; set; }
    }

    /// <summary>
    /// desecho and merma are plain decimals. Zero, negative or over-large values pass through
    /// unchecked.
    /// </summary>
    public class OrdendeCorteProcesodesechoRequest
    {
        public int cveOrdendeCorte { get; set; }
        public int cveDestino { get; set; }
        public decimal desecho { get; set; }
        public decimal merma { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }

    /// <summary>
    /// A three-field subset of OrdendeCorteTaxiResponse, with no order, user or company data.
    /// </summary>
    public class OrdendeCorteTaxiGETResponse
    {
        public int cveTaxi { get; set; }
        public string taxi { get; set; }
        public decimal importe { get; set; }
    }

    public class OrdendeCorteTaxiGETRequest
    {
        public int cveOrdendeCorte { get; set; }
        public int cveTaxi { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }

    /// <summary>
    /// usuario and empresa are display texts stored beside cveUsuario and cveEmpresa. fechaIng is
    /// text.
    /// </summary>
    public class OrdendeCorteTaxiResponse
    {
        public int cveOrdendeCorte { get; set; }
        public string noOrden { get; set; }
        public int cveTaxi { get; set; }
        public string taxi { get; set; }
        public decimal importe { get; set; }
        public string fechaIng { get; set; }
        public int cveUsuario { get; set; }
        public string usuario { get; set; }
        public int cveEmpresa { get; set; }
        public string empresa { get; set; }
    }

    /// <summary>
    /// Mirrors the freight block of OrdendeCorteGetResponse, but names the freight number
    /// noFleteOrden instead of noFlete and adds cveChofer, which that response lacks. Those two
    /// fields need explicit mapping when copying between the classes.
    /// </summary>
    public class OrdendeLogisticaRequest
    {
        public int cveOrdendeCorte { get; set; }
        public int noFleteOrden { get; set; }
        public int cveOrigenFlete { get; set; }
        public int cveDestinoFlete { get; set; }
        public int cveCompania { get; set; }
        public int cveTipodeFlete { get; set; }
        public int cveTransporte { get; set; }
        public int cveRemolque1 { get; set; }
        public int cveRemolque2 { get; set; }
        public int cveChofer { get; set; }
        public string chofer { get; set; }
        public int noViajes { get; set; }
        public decimal importeFlete { get; set; }
        public decimal importeInterno { get; set; }
        public decimal importeExterno { get; set; }
        public decimal pesoInterno { get; set; }
        public decimal pesoExterno { get; set; }
        public int cveInterExter { get; set; }
        public decimal binsJavas { get; set; }
        public decimal facturaInterna { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
