/*
 * Carries a flat set of values as auto-implemented get/set properties with no constructor,
 * validation or derived members. Keys are ints that default to 0, except CveUsuarioNomina, which
 * is int? and can be null. Strings start null, bools false and FechaIng DateTime.MinValue.
 * Parallel key, code and text members are separate and must be filled together by the caller.
 */
using System;

namespace DalleTo.SIGAPI.Models.Pos
{
	public class PosSubProyecto
	{
		public int CveProyecto { get; set; }
		public string Proyecto { get; set; }
		public int CveSubProyecto { get; set; }
		public string ProyectoSubProyecto { get; set; }
		public string SubProyecto { get; set; }
		public string CentroCosto { get; set; }
		public string SubProyecto2 { get; set; }
		public int IdSegNeg { get; set; }
		public string SegNeg { get; set; }
		public string Estatus { get; set; }
		public int CveEstatus { get; set; }
		public int CveEstatusProyecto { get; set; }
		public DateTime FechaIng { get; set; }
		public int CveUsuario { get; set; }
		public string Usuario { get; set; }
		public int CveEmpresa { get; set; }
		public string ClaveSubProyectoContrato { get; set; }
		public string UsuarioNomina { get; set; }
		/// <summary>
		/// The only nullable key here; test HasValue before reading .Value.
		/// </summary>
		public int? CveUsuarioNomina { get; set; }
		public string Serie { get; set; }
		/// <summary>
		/// Decimal, so it keeps base-10 fractions exact, unlike the double fields in PosEmpresa.
		/// </summary>
		public decimal IVA { get; set; }
		public string Calle { get; set; }
		public string NoExt { get; set; }
		public string NoInt { get; set; }
		public string Colonia { get; set; }
		public string Localidad { get; set; }
		public string Municipio { get; set; }
		public string Estado { get; set; }
		public string Pais { get; set; }
		public string CP { get; set; }
		public string FormatoFactura { get; set; }
		public string TipoFormato { get; set; }
		public int TipoVenta { get; set; }
		/// <summary>
		/// TipoSucursal and EsSucursal are an int and a bool that nothing keeps consistent with
		/// each other.
		/// </summary>
		public int TipoSucursal { get; set; }
		public bool EsSucursal { get; set; }
		public int CvePais { get; set; }
		public string ClaveSATPais { get; set; }
		public string ClaveSATPaisDescripcion { get; set; }
		public int CveEstado { get; set; }
		public string ClaveSATEstado { get; set; }
		public string ClaveSATEstadoNombreEstado { get; set; }
		public int CveMunicipio { get; set; }
		public string ClaveSATMunicipio { get; set; }
		public string ClaveSATMunicipioDescripcion { get; set; }
		public int CveColonia { get; set; }
		public string ClaveSATCP { get; set; }
		public string ClaveSATColonia { get; set; }
		public string ClaveSATColoniaNombreAsentamiento { get; set; }
		public bool AplicaComercioExterior { get; set; }
		public int CvePrecioLista { get; set; }
		public string Correo { get; set; }
		public string Telefono { get; set; }
		/// <summary>
		/// UTCOffsetVerano and UTCOffsetInvierno are separate ints with no rule here about which
		/// one applies when.
		/// </summary>
		public int UTCOffsetVerano { get; set; }
		public int UTCOffsetInvierno { get; set; }
		public bool NoVerificaAlmacen { get; set; }
		public string CodigoSucursal { get; set; }
		public string CveLocalidad { get; set; }
		public string Acum_PortalUsuario { get; set; }
		public string Acum_PortalContrasena { get; set; }
		public bool DeshabilitaAutorizacion { get; set; }
	}
}
