/*
 * Input for closing a corte by CveCorte and CveEmpresa; Diferencia is supplied by the caller, not
 * derived here from ImporteFinal.
 */
using System;

namespace DalleTo.SIGAPI.Models.Ventas.Request
{
    public class RequestUpdateFinalizadoVtaCortes
    {
        public int CveCorte { get; set; }
        public decimal ImporteFinal { get; set; }
        public decimal Diferencia { get; set; }
        public DateTime FechaFinal { get; set; }
        public int CveEmpresa { get; set; }
    }
}
