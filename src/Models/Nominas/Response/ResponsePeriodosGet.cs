/*
 * Describes one payroll period: its type, number, date range, payment date, year and month, and
 * the boundary flags EsInicioMes, EsFinMes, EsInicioSS, EsFinSS, EsInicioAño and EsFinAño. It also
 * holds three pre-policy keys and status values.
 */
using System;

namespace DalleTo.SIGAPI.Models.Nominas.Response
{
	public class ResponsePeriodosGet
	{
		public int CvePeriodo { get; set; }
		public int CveTipoPeriodo { get; set; }
		public string TipoPeriodo { get; set; }
		public string tituloPerido { get; set; }
		public int Numero { get; set; }
		public DateTime FechaInicio { get; set; }
		public DateTime FechaFin { get; set; }
		public Boolean EsInicioMes { get; set; }
		public Boolean EsFinMes { get; set; }
		public int CveIE { get; set; }
		public int CvePrePolizaPago { get; set; }
		public int CvePrePolizaProvision { get; set; }
		public int CvePrePolizaAsimilables { get; set; }
		public Boolean EsInicioSS { get; set; }
		public Boolean EsFinSS { get; set; }
		public Boolean EsInicioAño { get; set; }
		public Boolean EsFinAño { get; set; }
		public Boolean FueCalculado { get; set; }
		public int Ejercicio { get; set; }
		public int Mes { get; set; }
		public DateTime FechaIng { get; set; }
		public int CveEmpresa { get; set; }
		/// <summary>
		/// Estatus is an int code, while NominaEstatus carries text.
		/// </summary>
		public int Estatus { get; set; }
		public string NumPeriodo { get; set; }
		public string NominaEstatus { get; set; }
		/// <summary>
		/// FechaPago is a separate DateTime from FechaFin.
		/// </summary>
		public DateTime FechaPago { get; set; }
	}
}
