namespace DalleTo.SIGAPI.Models.FendaVex
{
    /// <summary>
    /// Summary of a cutting payroll period with its head count and payment totals.
    /// </summary>
    public class TnominadeCorteGetResponse
    {
        // PARAMETROS PARA FILTRO
        public int cvePeriodo { get; set; }
        public int cveEstatus { get; set; }
        // RECURSOS
        public string titulo { get; set; } // por ejemplo: Nomina 2023
        public string periodo { get; set; }
        public string fecha { get; set; }
        public string periodoMes { get; set; } // descripcion del ciclo

        public int estatus { get; set; }
        public int PeriodoMesInt { get; set; }
        public string estatusText { get; set; }
        public int noPersonas { get; set; }
        public decimal pagoCortadores { get; set; } // total propio del ciclo
        public decimal pagoTransporte { get; set; } // total propio del ciclo
        /// <summary>
        /// The class does not add pagoCortadores and pagoTransporte to get this total.
        /// </summary>
        public decimal pagoTotal { get; set; } // total propio del ciclo
    }
}
