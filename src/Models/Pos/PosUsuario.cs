/*
 * Holds a flat set of values as auto-implemented get/set properties with no logic, validation or
 * constructor. Several keys are int? and can be null, while the rest are ints that read 0 when
 * unset. Limits and discounts are decimal. Dates are non-nullable, so unset ones read
 * DateTime.MinValue.
 */
using System;

namespace DalleTo.SIGAPI.Models.Pos
{
	public class PosUsuario
	{
		public int CveUsuario { get; set; }
		public string Usuario { get; set; }
		public string Contraseña { get; set; }
		public string Nombre { get; set; }
		public int CveRol { get; set; }
		public string Rol { get; set; }
		public string Telefono { get; set; }
		public string Correo { get; set; }
		public string NombreAbreviatura { get; set; }
		public bool AutorizadoxIP { get; set; }
		public string CodigoAutorizado { get; set; }
		/// <summary>
		/// CveUsuarioAutorizo, CveSubProyecto, CveSupervisor, CveCoordinador, CveProspecto and
		/// CveTipoDocumento are int?; read them through HasValue or ??.
		/// </summary>
		public int? CveUsuarioAutorizo { get; set; }
		public string Estado { get; set; }
		/// <summary>
		/// Estatus is an int and Estado a string; the class keeps no link between them.
		/// </summary>
		public int Estatus { get; set; }
		public DateTime FechaIng { get; set; }
		public int CveEmpresaPredeterminada { get; set; }
		public int CveEmpresa { get; set; }
		public string Empresa { get; set; }
		public string UsuarioCreo { get; set; }
		public int CveAlmacenAsignado { get; set; }
		public int? CveSubProyecto { get; set; }
		public int CveCliente { get; set; }
		public int CveProveedor { get; set; }
		public string Referencia { get; set; }
		public bool EsSupervisorRH { get; set; }
		public int? CveSupervisor { get; set; }
		public int? CveCoordinador { get; set; }
		public int? CveProspecto { get; set; }
		public bool ComprasProgramadas { get; set; }
		public bool ProveedoresResponsables { get; set; }
		/// <summary>
		/// Non-nullable DateTime: an unset value is DateTime.MinValue, not null.
		/// </summary>
		public DateTime FechaUltimoAcceso { get; set; }
		public DateTime FechaUltimoCambioContraseña { get; set; }
		public string PolCambiarContraseña { get; set; }
		public string ActCambiarContraseña { get; set; }
		public int Acceso { get; set; }
		public int TipoControl { get; set; }
		public string SubProyecto { get; set; }
		public string AsignarAutomaticamenteSubProyecto { get; set; }
		public string AsignarAutomaticamenteOC { get; set; }
		public int? CveTipoDocumento { get; set; }
		public int CvePlataforma { get; set; }
		/// <summary>
		/// DescuentoAutorizado, LimiteCreditoAutorizado and PorcentajeMaximoAutorizacion are
		/// decimals with no range check in this class.
		/// </summary>
		public decimal DescuentoAutorizado { get; set; }
		public string CodigoAcceso { get; set; }
		public decimal LimiteCreditoAutorizado { get; set; }
		public decimal PorcentajeMaximoAutorizacion { get; set; }
		public int DiasMaximoAutorizacion { get; set; }
		public int CveVendedor { get; set; }
	}
}
