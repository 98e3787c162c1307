/*
 * Holds a single set of values in a mutable class made only of auto-implemented get/set
 * properties. It has no constructor, validation or behavior, so callers fill and read it directly.
 * Members that are never assigned keep their type defaults: null for strings, 0 for int and
 * double, false for bool and DateTime.MinValue for DateTime. None of its value-type members is
 * nullable, so a number that was never set cannot be told apart from a real 0. The class declares
 * no links to the other models; shared names such as CveEmpresa are plain ints that reading code
 * must match itself.
 */
using System;

namespace DalleTo.SIGAPI.Models.Pos
{
	public class PosEmpresa
	{
		public int CveEmpresa { get; set; }
		public string Empresa { get; set; }
		public string NombreEmpresa { get; set; }
		public string Direccion { get; set; }
		/// <summary>
		/// Plain int with no setter logic, so it accepts negative values and reads 0 if never
		/// assigned.
		/// </summary>
		public int Timbres { get; set; }
		public string NoExt { get; set; }
		public string NoInt { get; set; }
		public string Colonia { get; set; }
		public string Ciudad { get; set; }
		public string Estado { get; set; }
		public string RFC { get; set; }
		public string CURP { get; set; }
		public string CP { get; set; }
		public string Telefono { get; set; }
		public string Contacto { get; set; }
		public string Mail { get; set; }
		public string TipoFacturacion { get; set; }
		public string ContraseñaKey { get; set; }
		public string ArchivoKey { get; set; }
		public string ArchivoCer { get; set; }
		public string ArchivoPfx { get; set; }
		public string BIUsuario { get; set; }
		public string BIContraseña { get; set; }
		public string Banner { get; set; }
		public string AreaGeografica { get; set; }
		public string Buzon_Tipo { get; set; }
		public int CvePAC { get; set; }
		public string CIEC { get; set; }
		/// <summary>
		/// PorDepreciacion and Importe are double, while the other models use decimal for amounts.
		/// Moving a value between double and decimal needs an explicit cast in either direction.
		/// Double arithmetic is binary, so 0.1 + 0.2 gives 0.30000000000000004, where decimal gives
		/// exactly 0.3.
		/// </summary>
		public double PorDepreciacion { get; set; }
		public bool RegistroCompleto { get; set; }
		public double Importe { get; set; }
		public int CveDistribuidor { get; set; }
		public int Conta_TipoContabilizacion { get; set; }
		public bool RH_DefaultAsistencias { get; set; }
		/// <summary>
		/// Estatus is a string here but an int in PosInvConcepto, PosPromocion and
		/// PosPromocionDetalle, so copying between them needs a conversion.
		/// </summary>
		public string Estatus { get; set; }
		/// <summary>
		/// Non-nullable DateTime: an unset value reads as DateTime.MinValue rather than null, so
		/// code that needs "no date" has to test for that value.
		/// </summary>
		public DateTime Fecha { get; set; }
		public string Usuario { get; set; }
		public int CveUsuario { get; set; }
		public bool UsaAF { get; set; }
		public string SendMail { get; set; }
		public string SendMailPassword { get; set; }
		public string SendMailServer { get; set; }
		public int SendMailPuerto { get; set; }
		public bool SendMailSSL { get; set; }
		public string MostrarRetIVA { get; set; }
		public string MostrarRetISR { get; set; }
		public string Regimen { get; set; }
		public string CodigoRegimenFiscal { get; set; }
		public string RegimenFiscal { get; set; }
		public string EstatusFacturacion { get; set; }
		public string BDContPAQi { get; set; }
		public string ServerContPAQi { get; set; }
		public string UsrContPAQi { get; set; }
		public string PwdContPAQi { get; set; }
		public string Buzon_Mail { get; set; }
		public string Buzon_Server { get; set; }
		public int Buzon_Puerto { get; set; }
		public bool Buzon_SSL { get; set; }
		public string Buzon_USR { get; set; }
		public string Buzon_PWD { get; set; }
		public string Soporte_Mail { get; set; }
		public string Soporte_Server { get; set; }
		public int Soporte_Puerto { get; set; }
		public bool Soporte_SSL { get; set; }
		public string Soporte_USR { get; set; }
		public string Soporte_PWD { get; set; }
		public string Soporte_Tipo { get; set; }
		public int Conta_TipoContabilidad { get; set; }
		public string Conta_FormatoCuenta { get; set; }
		/// <summary>
		/// These Usa* switches are strings, while UsaAF and UsaCRM are bools. A string switch
		/// defaults to null rather than false, so any check on it must handle null as well as the
		/// text values callers store.
		/// </summary>
		public string UsaContabilidad { get; set; }
		public string UsaContabilidadSIG { get; set; }
		public string UsaBancos { get; set; }
		public string UsaVentas { get; set; }
		public string UsaCxC { get; set; }
		public string UsaCompras { get; set; }
		public string UsaInventarios { get; set; }
		public string UsaRH { get; set; }
		public string UsaNomina { get; set; }
		public string UsaOS { get; set; }
		public string UsaAC { get; set; }
		public string UsaArmonizacion { get; set; }
		public int PV_TerminalTipo { get; set; }
		public int EjercicioActual { get; set; }
		public int PeriodoActual { get; set; }
		public int DiasPermitidos { get; set; }
		public string Gral_SoloProyecto { get; set; }
		public string RequiereCentroCostos { get; set; }
		public int MetodoOC { get; set; }
		public int Tipo_CentroCosto { get; set; }
		/// <summary>
		/// An int here and in PosProductoServicio but int? in PosProductoServicioPaquete. Copying
		/// from the nullable one needs .Value or a fallback such as ?? 0, while the reverse
		/// assignment converts implicitly.
		/// </summary>
		public int Inv_CveMetodoInventario { get; set; }
		public string PlantillaMailVenta { get; set; }
		public string AsuntoPlantillaMailVenta { get; set; }
		public string GrupoEmpresa { get; set; }
		public string NombreCorto { get; set; }
		public int CveMetodoPago { get; set; }
		public string Localidad { get; set; }
		public string Extension { get; set; }
		public int CvePlataforma { get; set; }
		public int CveRegimenFiscal { get; set; }
		public bool FacturaProduccion { get; set; }
		public string EmpresaEncabezado { get; set; }
		public bool EsComercializadora { get; set; }
		public bool EsPersonaFisica { get; set; }
		public bool UsaCRM { get; set; }
		public bool AplicaDatosTecnicosCRM { get; set; }
		public int CveEncuestaCRM { get; set; }
		public DateTime Conta_FechaCerrado { get; set; }
		public string FielPFX { get; set; }
		public string FielPassword { get; set; }
		public string RutaArchivos { get; set; }
		public string RegistroPatronal { get; set; }
		public string AsuntoPlantillaMailVentaCotizacion { get; set; }
		public string PlantillaMailVentaCotizacion { get; set; }
		public int CveZonaHoraria { get; set; }
		/// <summary>
		/// UTCOffset and CveZonaHoraria are independent ints; the class neither derives one from
		/// the other nor keeps them consistent.
		/// </summary>
		public int UTCOffset { get; set; }
	}
}
