/*
 * Holds one warehouse record as a flat set of public auto-properties with no logic. Numeric keys
 * such as cveEmpresa or cveSubProyecto sit beside their text labels. Nothing is validated, and
 * unset members keep their defaults: ints read 0, strings null and Booleans false.
 */
using System;

namespace DalleTo.SIGAPI.Models.Inventarios.Response
{
	public class ResponseAlmacenGet
	{
		public int cveAlmacen { get; set; }
		public string almacen { get; set; }
		public int cveTipoAlmacen { get; set; }
		public string tipoAlmacen { get; set; }
		public string estatus { get; set; }
		public Boolean cveEstatus { get; set; }
		public int idCtaContable { get; set; }
		/// <summary>
		/// Stays DateTime.MinValue when no value is assigned.
		/// </summary>
		public DateTime fechaIng { get; set; }
		public int cveUsuario { get; set; }
		public string nombre { get; set; }
		public string usuario { get; set; }
		public int cveEmpresa { get; set; }
		public string empresa { get; set; }
		public string modalidad { get; set; }
		public Boolean cveModalidad { get; set; }
		public Boolean inventariable { get; set; }
		public int cveSubProyecto { get; set; }
		public string subProyecto { get; set; }
		public int orden { get; set; }
		public int cveCuenta { get; set; }
		public string cuenta { get; set; }
		public int cveUsuarioAutoriza { get; set; }
		public int idCtaContableSIG { get; set; }


	}
}
