/*
 * Mixes counts and money. DiaCompleto, DiaIncompleto, ComisionCompleta and ComisionIncompleta are
 * ints, each with a decimal …Pago companion, and extend, Titulo and Dia are extra flag and int
 * fields not tied to any one amount.
 */
using System;

namespace DalleTo.SIGAPI.Models.RH.Response
{
    public class ResponsePrenominaContratista
    {
        public DateTime Fecha { get; set; }
        public int CveMedioTransporte { get; set; }
        public string MedioTransporte { get; set; }
        public int CveSubProyecto { get; set; }
        public string SubProyecto { get; set; }
        public int DiaCompleto { get; set; }
        public int DiaIncompleto { get; set; }
        public int ComisionCompleta { get; set; }
        public int ComisionIncompleta { get; set; }
        public decimal DiaCompletoPago { get; set; }
        public decimal DiaIncompletoPago { get; set; }
        public decimal ComisionCompletaPago { get; set; }
        public decimal ComisionIncompletaPago { get; set; }
        public bool extend { get; set; }
        public int Titulo { get; set; }
        public int Dia { get; set; }
        /// <summary>
        /// SubTotal, Total and TotalPagar are int, unlike the decimal …Pago fields, so a fractional
        /// amount can't be stored in them without conversion.
        /// </summary>
        public int SubTotal { get; set; }
        public int Total { get; set; }
        public int TotalPagar { get; set; }
    }
}
