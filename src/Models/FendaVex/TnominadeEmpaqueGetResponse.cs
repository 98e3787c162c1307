namespace DalleTo.SIGAPI.Models.FendaVex
{
    /// <summary>
    /// Summary of a packing payroll period with its head count and totals.
    /// </summary>
    public class TnominadeEmpaqueGetResponse
    {
        // PARAMETROS PARA FILTRO
        public int cvePeriodo { get; set; }
        public int cveEstatus { get; set; }
        // RECURSOS
        public string titulo { get; set; }  // por ejemplo: Nomina 2023
        public string periodo { get; set; }
        public string fecha { get; set; } // descripcion del ciclo propio del empaque fechaInicio fechaFin que seria el fecha y fechafin
        public string periodoMes { get; set; } // descripcion del ciclo

        public int estatus { get; set; }
        public int PeriodoMesInt { get; set; }
        public string estatusText { get; set; }
        public int noPersonas { get; set; }
        public decimal pagoEmpacadoras { get; set; } // total propio del ciclo
        public decimal descuento { get; set; } // total propio del ciclo
        /// <summary>
        /// The class does not derive this from pagoEmpacadoras and descuento.
        /// </summary>
        public decimal pagoTotal { get; set; } // total propio del ciclo        
    }
}
