/*
 * Plain property holder with no behavior; unset members read as null, 0 or DateTime.MinValue, and
 * no key can express "absent" other than 0.
 */
using System;

namespace DalleTo.SIGAPI.Models.Pos
{
	public class PosInvTipoAlmacen
	{
		public int CveTipoAlmacen { get; set; }
		public string TipoAlmacen { get; set; }
		public string Estatus { get; set; }
		public DateTime FechaIng { get; set; }
		public int CveUsuario { get; set; }
		public string Nombre { get; set; }
		public string Usuario { get; set; }
		public int CveEmpresa { get; set; }
		public string Empresa { get; set; }
	}
}
