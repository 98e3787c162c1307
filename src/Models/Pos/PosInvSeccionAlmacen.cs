/*
 * Mutable get/set properties with no logic. Unset strings are null, ints 0, Predeterminado false
 * and FechaIng DateTime.MinValue. No member is nullable, so every key reads 0 when absent.
 */
using System;

namespace DalleTo.SIGAPI.Models.Pos
{
	public class PosInvSeccionAlmacen
	{
		public int CveSeccion { get; set; }
		public string Seccion { get; set; }
		public string SeccionAlmacen { get; set; }
		public int CveSeccionAlmacen { get; set; }
		public string Estatus { get; set; }
		public DateTime FechaIng { get; set; }
		public int CveUsuario { get; set; }
		public string Nombre { get; set; }
		public string Usuario { get; set; }
		public int CveEmpresa { get; set; }
		public string Empresa { get; set; }
		public int CveAlmacen { get; set; }
		public string Almacen { get; set; }
		public bool Predeterminado { get; set; }
	}
}
