/*
 * Carries one warehouse row with the same members as ResponseAlmacenGet, in the same order, plus
 * cveAlmacenVirtual at the end. ResponseSincronizaCatalogosInventarios collects these rows in its
 * ListAlmacen. Every member is a public get/set auto-property with no logic, so unassigned values
 * keep their type defaults.
 */
using System;

namespace DalleTo.SIGAPI.Models.Inventarios.Response
{
	public class ResponseAlmacenesGet
	{
		public int cveAlmacen { get; set; }
		public string almacen { get; set; }
		public int cveTipoAlmacen { get; set; }
		public string tipoAlmacen { get; set; }
		public string estatus { get; set; }
		public Boolean cveEstatus { get; set; }
		public int idCtaContable { get; set; }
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
		/// <summary>
		/// This is the only member that ResponseAlmacenGet lacks; as an int, an absent value reads
		/// as 0.
		/// </summary>
		public int cveAlmacenVirtual { get; set; }
	}
}
