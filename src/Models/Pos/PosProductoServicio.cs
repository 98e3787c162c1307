/*
 * Carries a wide flat set of values as auto-implemented get/set properties, with no constructor,
 * validation or derived members. Amounts and quantities are decimal, keys are mostly int, and
 * switches are mostly bool, with a few string exceptions noted below. Unset members keep defaults:
 * null strings, 0 numbers, false bools and DateTime.MinValue dates. Pairs of related-looking
 * members (codes and texts, keys and names) are separate properties that nothing keeps in step, so
 * whoever fills one must fill the other.
 */
using System;

namespace DalleTo.SIGAPI.Models.Pos
{
	public class PosProductoServicio
	{
		public int CvePS { get; set; }
		public int CveClasificacion { get; set; }
		public string Clasificacion { get; set; }
		/// <summary>
		/// CveUM and CveUnidadMedida are two separate ints; nothing in the class keeps them equal.
		/// </summary>
		public int CveUM { get; set; }
		public int CveUnidadMedida { get; set; }
		public string UnidadMedida { get; set; }
		public string SATClaveUnidadMedida { get; set; }
		public string Codigo { get; set; }
		public string NumeroParte { get; set; }
		public string CodigoBarras { get; set; }
		public string PS { get; set; }
		public string SATClavePS { get; set; }
		/// <summary>
		/// Decimal keeps base-10 values such as 0.10 exact. Mixing these fields with double fields
		/// such as PosEmpresa.Importe needs an explicit cast.
		/// </summary>
		public decimal Precio { get; set; }
		public int CveTipoFactor { get; set; }
		public bool Oferta { get; set; }
		public int CveSubFamilia { get; set; }
		public string SubFamilia { get; set; }
		public decimal CostoPromedio { get; set; }
		public int CveClasificacionPresupuesto { get; set; }
		public string ClasificacionPresupuesto { get; set; }
		public int UsoClasificacion { get; set; }
		public int CvePuesto { get; set; }
		public string PSCodigo { get; set; }
		public string PSCodigoCompuesto { get; set; }
		/// <summary>
		/// IVA is decimal while IVACatPS is int. A fractional value such as 16.5m fits IVA but
		/// becomes 16 if cast to int, since the cast truncates toward zero.
		/// </summary>
		public decimal IVA { get; set; }
		public int IVACatPS { get; set; }
		public decimal RetIVA { get; set; }
		public decimal MargenGanancia { get; set; }
		public int IdCtaContVentas { get; set; }
		public int IdCtaContCompras { get; set; }
		public int IdCtaContInventarios { get; set; }
		public bool AsientoContableVentas { get; set; }
		public bool AsientoContableCompras { get; set; }
		public bool AplicaParaConcepto { get; set; }
		public bool AplicaParaVenta { get; set; }
		public bool EsPaquete { get; set; }
		public string Estado { get; set; }
		public int CveEstado { get; set; }
		public DateTime Fecha { get; set; }
		public string Usuario { get; set; }
		public int CveEmpresa { get; set; }
		public int CveMoneda { get; set; }
		public string Abreviatura { get; set; }
		public string Moneda { get; set; }
		public int Inv_CveMetodoInventario { get; set; }
		public int CveTipoPS { get; set; }
		/// <summary>
		/// Plain int with nothing attached; it reads 0 unless a caller fills it.
		/// </summary>
		public int RowNum { get; set; }
		public bool FuePorXML { get; set; }
		public bool EsAdminPAQ { get; set; }
		public bool PendienteEnOC { get; set; }
		public int CveClasificacionCosto { get; set; }
		public bool AplicaSerieLote { get; set; }
		public bool AplicaCaducidad { get; set; }
		/// <summary>
		/// Estado2 and CveClasificacion2 sit beside Estado and CveClasificacion as separate
		/// properties, with no link enforced between each pair.
		/// </summary>
		public string Estado2 { get; set; }
		public int CveClasificacion2 { get; set; }
		/// <summary>
		/// AplicaParaVentaP is a string while AplicaParaVenta is a bool. Neither is derived from
		/// the other, so the two can disagree.
		/// </summary>
		public string AplicaParaVentaP { get; set; }
		public decimal Cantidad { get; set; }
		public string UnidadBase { get; set; }
		public int CveMarca { get; set; }
		public string Marca { get; set; }
		public string AlmacenSeccion { get; set; }
		public string TipoPS { get; set; }
		public int CvePSPaquete { get; set; }
		public bool AplicaIEPS { get; set; }
		public bool IEPSGrabaIVA { get; set; }
		public decimal IEPSPorcentaje { get; set; }
		public int CveConceptoContable { get; set; }
		public string CveCompuesto { get; set; }
		public string CveSATPS { get; set; }
		public string SATDescripcion { get; set; }
		public string Descripcion { get; set; }
		public bool Inventariable { get; set; }
		public int CveProveedorCompra { get; set; }
		public string ProveedorCompra { get; set; }
		public decimal VentaMinima { get; set; }
		public decimal RetISR { get; set; }
		public string SATClaveProductoServicio { get; set; }
		public decimal PrecioMinimo { get; set; }
		public string CveFraccionArancelaria { get; set; }
		public string CveUnidadAduana { get; set; }
		public string ClaveSATFraccionArancelaria { get; set; }
		public string ClaveSATUnidadAduana { get; set; }
		public string ClaveSATFraccionArancelariaDescripcion { get; set; }
		public string ClaveSATUnidadAduanaDescripcion { get; set; }
		public int CveUsuarioModifico { get; set; }
		public string UsuarioModifico { get; set; }
		/// <summary>
		/// Non-nullable DateTime: an unset value is DateTime.MinValue, not null.
		/// </summary>
		public DateTime FechaUltimaModificacion { get; set; }
		public int CveClasificacionDetalle { get; set; }
		public decimal UltimoCosto { get; set; }
		/// <summary>
		/// Stored as a string rather than DateTime, so it defaults to null, and date comparisons
		/// need parsing first, for example with DateTime.TryParse.
		/// </summary>
		public string FechaUltimaCompra { get; set; }
		public int CveTamaño { get; set; }
		public int CveModelo { get; set; }
		public int CveMedida { get; set; }
		public int CveRinTamaño { get; set; }
		public string Cargo { get; set; }
		public string CvePSCargo { get; set; }
		public string ClaveImpuestoTipoProducto { get; set; }
		public string ClaveImpuestoEmpaque { get; set; }
		public string ClaveImpuestoUM { get; set; }
		public string ClaveImpuestoUnidadMedida { get; set; }
		public string ClaveCategoriaToxicidad { get; set; }
		public bool EsOutSourcing { get; set; }
		public bool AplicaSeccion { get; set; }
		public bool AplicaSerie { get; set; }
		public bool AplicaLote { get; set; }
		/// <summary>
		/// TiempoCaducidad is an int with no unit declared here. AplicaCaducidad is a separate
		/// bool, and nothing ties a nonzero value here to that flag being true.
		/// </summary>
		public int TiempoCaducidad { get; set; }
		public int CvePSAdicionalVigencia { get; set; }
		public string CodigoPSVigencia { get; set; }
		public decimal PrecioLibre { get; set; }
		public string CveMaterialPeligroso { get; set; }
		public string CveEmbalaje { get; set; }
		public decimal PesoKg { get; set; }
		public string Dimensiones { get; set; }
		public string ClaveMaterialPeligroso { get; set; }
		public string ClaveEmbalaje { get; set; }
		public string Embalaje { get; set; }
		public decimal Litraje { get; set; }
		public string CveObjetoImpuesto { get; set; }
		public string CodigoObjetoImpuesto { get; set; }
		public string RegistroRSCO { get; set; }
		/// <summary>
		/// Always holds some DateTime, defaulting to DateTime.MinValue. VigenciaIndeterminadaRSCO
		/// is a separate bool, and the class does not clear or check this date when that flag is
		/// true.
		/// </summary>
		public DateTime FechaVigenciaRSCO { get; set; }
		public bool VigenciaIndeterminadaRSCO { get; set; }
		public string CveTipoEmpacado { get; set; }
		public string CveTipoOrganico { get; set; }
		public string NombreComercial { get; set; }
		public string NotasAdicionales { get; set; }
		public string EcommerceEtiquetas { get; set; }
		public bool ActivoEcommerce { get; set; }
		/// <summary>
		/// EcommercePrecio and EcommerceCantidad are decimals independent of Precio and Cantidad;
		/// nothing copies one pair into the other.
		/// </summary>
		public decimal EcommercePrecio { get; set; }
		public int CveClasificacionEcommerce { get; set; }
		public decimal EcommerceCantidad { get; set; }
		/// <summary>
		/// CodigoAlterno and PSAlterno stand apart from Codigo and PS as separate strings, each
		/// null until set.
		/// </summary>
		public string CodigoAlterno { get; set; }
		public string PSAlterno { get; set; }
	}
}
