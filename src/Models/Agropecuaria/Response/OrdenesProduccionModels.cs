/*
 * Holds production-order data in several shapes: one wide record, four smaller classes that each
 * carry a different selection of order columns, and a detail line tied back to its order through
 * CveOrdenProduccion. None of them contain logic. Differences, totals, percentages and money
 * amounts are stored as supplied rather than computed, so the code that fills them must keep them
 * consistent. Every date is a non-nullable DateTime, so a date that is never set reads as
 * DateTime.MinValue, not null.
 */
using System;

namespace DalleTo.SIGAPI.Models.Agropecuaria.Response
{
    /// <summary>
    /// Widest order record. It places most cve keys next to their display text, for example
    /// CveCliente with NombreCliente and CveNave with Nave.
    /// </summary>
    public class ResponseOrdenProduccion
    {
        public string Folio { get; set; }
        public int CveOrdenProduccion { get; set; }
        /// <summary>
        /// FechaIng and the other DateTime fields below default to DateTime.MinValue when left
        /// unset, so callers must test for that value instead of null.
        /// </summary>
        public DateTime FechaIng { get; set; }
        public int CveCliente { get; set; }
        public string NombreCliente { get; set; }
        public int CveVendedor { get; set; }
        public string Vendedor { get; set; }
        public int CveTipoSiembra { get; set; }
        public string TipoSiembra { get; set; }
        public int CveCultivo { get; set; }
        public string Cultivo { get; set; }
        public int CveVariedad { get; set; }
        public string CultivoVariedad { get; set; }
        public string Codigo { get; set; }
        public int Cavidad { get; set; }
        public int SemillaProgramada { get; set; }
        /// <summary>
        /// SemillaRecbida is spelled this way in every order class here, and mapping by name
        /// depends on that exact spelling.
        /// </summary>
        public int SemillaRecbida { get; set; }
        public int PlantaRequerida { get; set; }
        public int PlantaSembradas { get; set; }
        /// <summary>
        /// PlantaDiferencia is a stored int, not PlantaRequerida minus PlantaSembradas. For
        /// example, 500 required and 480 sown is only reflected here if the source writes 20.
        /// </summary>
        public int PlantaDiferencia { get; set; }
        public int CharolasRequerida { get; set; }
        public int CharolasSembradas { get; set; }
        /// <summary>
        /// CharolasDiferencia, Diferencia and DiferenciaCharolas are likewise supplied values, and
        /// nothing in this class recalculates them.
        /// </summary>
        public int CharolasDiferencia { get; set; }
        public int Germinacion { get; set; }
        public int PlantaUtil { get; set; }
        public int CveNave { get; set; }
        public string Nave { get; set; }
        public string NaveInjerto { get; set; }
        public string NaveSiembra { get; set; }
        public int CharolasInjertadas { get; set; }
        public int PlantasInjertadas { get; set; }
        public int PlantasEstimadas { get; set; }
        public DateTime FechaEntregaEstimada { get; set; }
        public DateTime FechaEntrega { get; set; }
        public int Diferencia { get; set; }
        public int CharolasEntregadas { get; set; }
        public int DiferenciaCharolas { get; set; }
        public string Ticket { get; set; }
        public DateTime FechaTransplante { get; set; }
        /// <summary>
        /// PrecioXSemilla and TotalSiembra are decimals with no link between them here.
        /// TotalSiembra is not computed from price times seed count.
        /// </summary>
        public decimal PrecioXSemilla { get; set; }
        public int CveMoneda { get; set; }
        public string Moneda { get; set; }
        public decimal TotalSiembra { get; set; }
        public int CveCotizacion { get; set; }
        public string Cotizacion { get; set; }
        public int CveTemporada { get; set; }
        public string Temporada { get; set; }
        public int CveUsuario { get; set; }
        public string Usuario { get; set; }
        public int CveEmpresa { get; set; }
        /// <summary>
        /// TituloTotales, TituloOrdenesProduccion and TituloDetalle are plain ints. They appear in
        /// this record and in each of the four smaller order classes, but not in
        /// ResponseOrdenProduccionDetalle.
        /// </summary>
        public int TituloTotales { get; set; }
        public int TituloOrdenesProduccion { get; set; }
        public int TituloDetalle { get; set; }
        public int CharolasProgramada { get; set; }
        /// <summary>
        /// Funda is a bool, so an unset value reads as false.
        /// </summary>
        public bool Funda { get; set; }
        public string Lote { get; set; }
        public string Batch { get; set; }
        /// <summary>
        /// FechaUltimoTest and the stage dates below (siembra, injerto, perforacion, the two nave
        /// dates) have no ordering enforced between them.
        /// </summary>
        public DateTime FechaUltimoTest { get; set; }
        public DateTime FechaSiembra { get; set; }
        public DateTime FechaInjerto { get; set; }
        public DateTime FechaPerforacion { get; set; }
        public DateTime FechaNaveAclimatado { get; set; }
        public DateTime FechaNaveExtenido { get; set; }
        public int CveEstatus { get; set; }
        public string Estatus { get; set; }
        /// <summary>
        /// These three totals are stored counts, not sums over any detail list.
        /// </summary>
        public int CharolasSemInjTotal { get; set; }
        public int CharolasEntregadasTotal { get; set; }
        public int CharolasNoDevueltasTotal { get; set; }

        public DateTime FechaSemillaRecibida { get; set; }


        /// <summary>
        /// Links to a sale and a quotation through CveVenta, FechaCotizacion, FechaVencimiento and
        /// FolioCotizacion, beside the earlier CveCotizacion and Cotizacion.
        /// </summary>
        public int CveVenta { get; set; }
        public DateTime FechaCotizacion { get; set; }
        public DateTime FechaVencimiento { get; set; }
        public string FolioCotizacion { get; set; }



    }
    /// <summary>
    /// Order shape that adds the billing figures Facturado, porFacturar and Pagos and five invoice
    /// URL strings.
    /// </summary>
    public class ResponseOrdenProduccion_etapas
    {
        public int CveOrdenProduccion { get; set; }
        public string Folio { get; set; }
        public DateTime FechaIng { get; set; }
        public string Temporada { get; set; }
        public string Estatus { get; set; }
        public string NombreCliente { get; set; }
        public string Vendedor { get; set; }
        public int CveCliente { get; set; }
        public int CveTipoSiembra { get; set; }
        public string TipoSiembra { get; set; }
        public string Cultivo { get; set; }
        public int CveCultivo { get; set; }
        public string CultivoVariedad { get; set; }
        /// <summary>
        /// This class uses CveCultivoVariedad, while ResponseOrdenProduccion and
        /// ResponseOrdenProduccionDetalle use CveVariedad for the variety key. Mapping code must
        /// use the name each class actually declares.
        /// </summary>
        public int CveCultivoVariedad { get; set; }
        public string Codigo { get; set; }
        public int Cavidad { get; set; }
        public int SemillaProgramada { get; set; }
        public int SemillaRecbida { get; set; }
        public int PlantaRequerida { get; set; }
        public int PlantaSembradas { get; set; }
        public int PlantaDiferencia { get; set; }
        public int CharolasRequerida { get; set; }
        public int CharolasSembradas { get; set; }
        public int CharolasDiferencia { get; set; }
        public int Germinacion { get; set; }
        public int PlantaUtil { get; set; }
        public string NaveSiembra { get; set; }
        public int CharolasInjertadas { get; set; }
        public int PlantasInjertadas { get; set; }
        public int PlantasEstimadas { get; set; }
        public string NaveInjerto { get; set; }
        public DateTime FechaEntregaEstimada { get; set; }
        public DateTime FechaEntrega { get; set; }
        public int Diferencia { get; set; }
        public int CharolasEntregadas { get; set; }
        public int DiferenciaCharolas { get; set; }
        public string Ticket { get; set; }
        public DateTime FechaTransplante { get; set; }
        public decimal PrecioXSemilla { get; set; }
        public string Moneda { get; set; }
        public decimal TotalSiembra { get; set; }
        public decimal Facturado { get; set; }
        /// <summary>
        /// porFacturar is stored, not Facturado subtracted from TotalSiembra. The three amounts are
        /// only consistent if the source makes them so.
        /// </summary>
        public decimal porFacturar { get; set; }
        public decimal Pagos { get; set; }
        public int TituloTotales { get; set; }
        public int TituloOrdenesProduccion { get; set; }
        public int TituloDetalle { get; set; }
        /// <summary>
        /// Invoice links are five separate string properties rather than a list, so a sixth link
        /// has no slot. Unused slots stay null.
        /// </summary>
        public string facturaUrl { get; set; }
        public string facturaUrl2 { get; set; }
        public string facturaUrl3 { get; set; }
        public string facturaUrl4 { get; set; }
        public string facturaUrl5 { get; set; }
    }
    /// <summary>
    /// Short order shape with quantities, price and the Facturado and Pagos amounts, which
    /// ResponseOrdenProduccion does not carry.
    /// </summary>
    public class ResponseOrdenProduccion_ejecutivo
    {
        public int CveOrdenProduccion { get; set; }
        public string Folio { get; set; }
        public DateTime FechaIng { get; set; }
        public string NombreCliente { get; set; }
        public string TipoSiembra { get; set; }
        public string Cultivo { get; set; }
        public int SemillaProgramada { get; set; }
        public int SemillaRecbida { get; set; }
        public int CharolasRequerida { get; set; }
        public int DiferenciaCharolas { get; set; }
        public decimal PrecioXSemilla { get; set; }
        public string Moneda { get; set; }
        public decimal TotalSiembra { get; set; }
        public decimal Facturado { get; set; }
        public decimal Pagos { get; set; }
        public int TituloTotales { get; set; }
        public int TituloOrdenesProduccion { get; set; }
        public int TituloDetalle { get; set; }
    }
    /// <summary>
    /// Seed-focused order shape. Every property it declares also exists with the same name and type
    /// in ResponseOrdenProduccion.
    /// </summary>
    public class ResponseOrdenProduccion_semilla
    {
        public int CveOrdenProduccion { get; set; }
        public string Folio { get; set; }
        public DateTime FechaIng { get; set; }
        public string NombreCliente { get; set; }
        public string Vendedor { get; set; }
        public string TipoSiembra { get; set; }
        public string Cultivo { get; set; }
        public string CultivoVariedad { get; set; }
        public string Codigo { get; set; }
        public int SemillaRecbida { get; set; }
        public string Lote { get; set; }
        public string Batch { get; set; }
        /// <summary>
        /// Germinacion is an int with no range check, so a percentage above 100 would pass through
        /// unchanged.
        /// </summary>
        public int Germinacion { get; set; }
        public DateTime FechaUltimoTest { get; set; }
        public int TituloTotales { get; set; }
        public int TituloOrdenesProduccion { get; set; }
        public int TituloDetalle { get; set; }
    }

    /// <summary>
    /// Sowing-focused order shape. Every property it declares also appears with the same name and
    /// type in ResponseOrdenProduccion.
    /// </summary>
    public class ResponseOrdenProduccion_siembra
    {
        public int CveOrdenProduccion { get; set; }
        public string Folio { get; set; }
        public DateTime FechaIng { get; set; }
        public string NombreCliente { get; set; }
        public string TipoSiembra { get; set; }
        public string Cultivo { get; set; }
        public string CultivoVariedad { get; set; }
        public string Codigo { get; set; }
        public int Cavidad { get; set; }
        public int CharolasSembradas { get; set; }
        public int PlantaSembradas { get; set; }
        public bool Funda { get; set; }
        public int PlantaUtil { get; set; }
        public int CharolasInjertadas { get; set; }
        public int PlantasInjertadas { get; set; }
        public int TituloTotales { get; set; }
        public int TituloOrdenesProduccion { get; set; }
        public int TituloDetalle { get; set; }
    }

    /// <summary>
    /// One line of an order, tied to its parent through CveOrdenProduccion. It carries no Folio and
    /// no Titulo fields.
    /// </summary>
    public class ResponseOrdenProduccionDetalle
    {
        public int CveOrdenProduccionDetalle { get; set; }
        public int CveOrdenProduccion { get; set; }
        public int CantidadRecibir { get; set; }
        public int CveCultivo { get; set; }
        public string Cultivo { get; set; }
        public int CveVariedad { get; set; }
        public string CultivoVariedad { get; set; }
        public string Codigo { get; set; }
        public int CveTipoSiembra { get; set; }
        public string TipoSiembra { get; set; }
        public int Cavidad { get; set; }
        public int Charolas { get; set; }
        public int Plantas { get; set; }
        public int CveSemilla { get; set; }
        public string CultivoTipo { get; set; }
        public DateTime FechaEntregaEstimada { get; set; }
        public DateTime FechaTransplante { get; set; }
        /// <summary>
        /// Total is stored as given. It is not computed from PU and Charolas or Plantas, and there
        /// is no check that CveMoneda matches Moneda.
        /// </summary>
        public decimal PU { get; set; }
        public int CveMoneda { get; set; }
        public string Moneda { get; set; }
        public decimal Total { get; set; }
        public DateTime FechaIng { get; set; }
        public int CveUsuario { get; set; }
        public string Usuario { get; set; }
    }
}
