/*
 * Describes one payroll concept with its code, name, type, calculation formulas, accounting links,
 * SAT concept key, parent concept and display flags.
 */
using System;

namespace DalleTo.SIGAPI.Models.Nominas.Response
{
	public class ResponseConceptosGet
	{
		public int cveConcepto { get; set; }
		public string codigo { get; set; }
		public string concepto { get; set; }
		public string tipo { get; set; }
		/// <summary>
		/// formula, formulaTotal and formulaGravada are plain strings, and nothing here evaluates
		/// them.
		/// </summary>
		public string formula { get; set; }
		public DateTime fechaIng { get; set; }
		public int cveConceptoContable { get; set; }
		public int cveClasificacion { get; set; }
		/// <summary>
		/// esRetencion is an int, while the neighboring flags are Boolean.
		/// </summary>
		public int esRetencion { get; set; }
		public int idCtaContable { get; set; }
		public int cveCuenta { get; set; }
		public string desPadre { get; set; }
		public int cveConceptoPadre { get; set; }
		public string sistema { get; set; }
		public string tipoD { get; set; }
		public Boolean tipoCalculo { get; set; }
		public string estado { get; set; }
		public int cveEmpresa { get; set; }
		public string usuario { get; set; }
		public Boolean obligatorio { get; set; }
		public string codigoConcepto { get; set; }
		public int cveTipoGasto { get; set; }
		public Boolean aplicaFiniquito { get; set; }
		public Boolean automaticoGlobal { get; set; }
		public Boolean especie { get; set; }
		public Boolean imprimir { get; set; }
		public string formulaTotal { get; set; }
		public string formulaGravada { get; set; }
		public int cveSATConcepto { get; set; }
		public int cveSistema { get; set; }
		public int orden { get; set; }
		public string codigoOrden { get; set; }
		public string clasificacion { get; set; }
		public string conceptoContable { get; set; }
		/// <summary>
		/// aplicaFiniquito1 through cveSistema1 repeat aplicaFiniquito, automaticoGlobal, especie,
		/// imprimir, formulaTotal, formulaGravada and cveSistema with a 1 suffix. The class stores
		/// both sets separately and never copies values between them.
		/// </summary>
		public Boolean aplicaFiniquito1 { get; set; }
		public Boolean automaticoGlobal1 { get; set; }
		public Boolean especie1 { get; set; }
		public Boolean imprimir1 { get; set; }
		public string formulaTotal1 { get; set; }
		public string formulaGravada1 { get; set; }
		public int cveSistema1 { get; set; }
	}
}
