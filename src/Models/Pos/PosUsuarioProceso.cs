/*
 * Plain get/set properties with no behavior. CveProceso and CveUsuario are the only non-nullable
 * ints, and the other keys start as null.
 */
namespace DalleTo.SIGAPI.Models.Pos
{
	public class PosUsuarioProceso
	{
		public int? CveModulo { get; set; }
		public string Modulo { get; set; }
		public int CveProceso { get; set; }
		public string Descripcion { get; set; }
		public string Proceso { get; set; }
		public int CveUsuario { get; set; }
		/// <summary>
		/// A bool?, so it has three states: true, false and null when never set.
		/// </summary>
		public bool? Permitir { get; set; }
		public int? CveModuloAcceso { get; set; }
		public int? CveModuloUsuarioAcceso { get; set; }
		public int? CveProcesoAcceso { get; set; }
		public int? CveProcesoUsuarioAcceso { get; set; }
		public string Padre { get; set; }
		public int? CvePadre { get; set; }
		public int? CvePlataforma { get; set; }
	}
}
