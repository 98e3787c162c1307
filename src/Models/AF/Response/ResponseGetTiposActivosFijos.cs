/*
 * Holds one asset type row with its keys, account, vehicle measure, state and folio fields, the
 * entering user and company, and a depreciation percentage.
 */
using System;

namespace DalleTo.SIGAPI.Models.AF.Response
{
    public class ResponseGetTiposActivosFijos
    {
        public int CveTipoActivoFijo { get; set; }
        public string TipoActivoFijo { get; set; }
        public int CveEmpresa { get; set; }
        public string Conta_CuentaInicial { get; set; }
        public int MedidaVehicularClave { get; set; }
        public string Estado { get; set; }
        public string AutoFolio { get; set; }
        public string Contable { get; set; }
        public DateTime FechaIng { get; set; }
        public int CveUsuario { get; set; }
        public string Nombre { get; set; }
        public string Usuario { get; set; }
        public string Empresa { get; set; }
        /// <summary>
        /// PorDepreciacion is a decimal, so the percentage keeps exact decimal digits instead of
        /// binary rounding.
        /// </summary>
        public decimal PorDepreciacion { get; set; }
        public string MedidaVehicular { get; set; }
    }
}
