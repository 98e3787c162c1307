/*
 * Plain property holder with no behavior; prices are decimal, and unset members default to 0,
 * null, false or DateTime.MinValue.
 */
using System;

namespace DalleTo.SIGAPI.Models.Pos
{
	public class PosPromocionDetalle
	{
		public int CvePromocionDetalle { get; set; }
		public int CvePromocion { get; set; }
		public int CveClasificacion { get; set; }
		public string Clasificacion { get; set; }
		public int CvePS { get; set; }
		public string PS { get; set; }
		public string CodigoPS { get; set; }
		public decimal PU { get; set; }
		public int Estatus { get; set; }
		public int CveTipoPromocion { get; set; }
		public string TipoPromocion { get; set; }
		public decimal Promocion { get; set; }
		public decimal PUAnterior { get; set; }
		public decimal PUPromocion { get; set; }
		public string AplicaRestriccion { get; set; }
		public string AplicaRestriccionTexto { get; set; }
		/// <summary>
		/// HoraInicio and HoraFin are full DateTime values, so they carry a date part as well as
		/// the time; comparing only times needs .TimeOfDay.
		/// </summary>
		public DateTime HoraInicio { get; set; }
		public DateTime HoraFin { get; set; }
		/// <summary>
		/// The seven Aplica day flags are independent bools that all default to false, so nothing
		/// is marked until set.
		/// </summary>
		public bool AplicaLunes { get; set; }
		public bool AplicaMartes { get; set; }
		public bool AplicaMiercoles { get; set; }
		public bool AplicaJueves { get; set; }
		public bool AplicaViernes { get; set; }
		public bool AplicaSabado { get; set; }
		public bool AplicaDomingo { get; set; }
		/// <summary>
		/// An int while the prices are decimal. Converting a decimal quantity such as 2.7m with an
		/// explicit cast gives 2, because the cast truncates toward zero.
		/// </summary>
		public int CantidadMinima { get; set; }
		public int? CveRinTamaño { get; set; }
		public string RinTamaño { get; set; }
		public bool IncluyeImpuestos { get; set; }
	}
}
