/*
 * One row per person and sub-project laid out as a seven-day grid. Per-day data is spread over
 * properties numbered 1 to 7 rather than arrays, so code that touches a day must use each name by
 * hand, and adding an eighth slot means new properties in every family. Totals such as Dias,
 * Jornada, TotalImporte and NetoPagar sit beside the day slots, but nothing here computes them.
 * Several int noValido… and validacion… flags and the rFCValidacion and satValidacionmsg strings
 * are stored alongside the amounts.
 */
namespace DalleTo.SIGAPI.Models.RH.Response
{
    public class ResponsePrenominaTotalSemanal
    {
        public int cvePersonal { get; set; }
        public int cveSubProyecto { get; set; }
        public string Codigo { get; set; }
        public string NombreCompleto { get; set; }
        /// <summary>
        /// CodigoNombreCompleto is its own property, not derived from Codigo and NombreCompleto, so
        /// changing only those two leaves it unchanged.
        /// </summary>
        public string CodigoNombreCompleto { get; set; }
        public string Turno { get; set; }
        public string SubProyecto { get; set; }
        /// <summary>
        /// Days 1 to 7 each get four properties in the order Jornada, SalarioDia, PagoExDia,
        /// HoraExDia; reading day 3, for example, means Jornada3, SalarioDia3, PagoExDia3 and
        /// HoraExDia3.
        /// </summary>
        public decimal Jornada1 { get; set; }
        public decimal SalarioDia1 { get; set; }
        public decimal PagoExDia1 { get; set; }
        public decimal HoraExDia1 { get; set; }
        public decimal Jornada2 { get; set; }
        public decimal SalarioDia2 { get; set; }
        public decimal PagoExDia2 { get; set; }
        public decimal HoraExDia2 { get; set; }
        public decimal Jornada3 { get; set; }
        public decimal SalarioDia3 { get; set; }
        public decimal PagoExDia3 { get; set; }
        public decimal HoraExDia3 { get; set; }
        public decimal Jornada4 { get; set; }
        public decimal SalarioDia4 { get; set; }
        public decimal PagoExDia4 { get; set; }
        public decimal HoraExDia4 { get; set; }
        public decimal Jornada5 { get; set; }
        public decimal SalarioDia5 { get; set; }
        public decimal PagoExDia5 { get; set; }
        public decimal HoraExDia5 { get; set; }
        public decimal Jornada6 { get; set; }
        public decimal SalarioDia6 { get; set; }
        public decimal PagoExDia6 { get; set; }
        public decimal HoraExDia6 { get; set; }
        public decimal Jornada7 { get; set; }
        public decimal SalarioDia7 { get; set; }
        public decimal PagoExDia7 { get; set; }
        public decimal HoraExDia7 { get; set; }
        /// <summary>
        /// Dias is the only int among the totals. Jornada, SalarioDiario, PagoExtra, HorasDobles
        /// and ImporteHoraExtra are decimals, and this class doesn't tie them to the per-day
        /// values.
        /// </summary>
        public int Dias { get; set; }
        public decimal Jornada { get; set; }
        public decimal SalarioDiario { get; set; }
        public decimal PagoExtra { get; set; }
        public decimal HorasDobles { get; set; }
        public decimal ImporteHoraExtra { get; set; }
        public decimal Descuento { get; set; }
        /// <summary>
        /// Descuento, TotalImporte, Sindicato and NetoPagar are stored independently; any
        /// arithmetic linking NetoPagar to the others happens wherever the row is filled, not here.
        /// </summary>
        public decimal TotalImporte { get; set; }
        public decimal Sindicato { get; set; }
        public decimal NetoPagar { get; set; }
        /// <summary>
        /// cURP, numeroSS and rFC start with a lower-case letter, and fechaInicio and fechaFin are
        /// strings, so the dates reach clients in whatever text form the producer writes.
        /// </summary>
        public string cURP { get; set; }
        public string numeroSS { get; set; }
        public string rFC { get; set; }
        public string fechaInicio { get; set; }
        public string fechaFin { get; set; }
        /// <summary>
        /// rFCValidacion and satValidacionmsg are strings, while curpValidacion and the noValido…
        /// family are ints; tPromedio is a decimal placed among them.
        /// </summary>
        public string rFCValidacion { get; set; }
        public string satValidacionmsg { get; set; }
        public decimal tPromedio { get; set; }
        public int curpValidacion { get; set; }
        public int noValido { get; set; }
        public int noValidoReal { get; set; }
        public int noValidorfc { get; set; }
        public int noValidoMin { get; set; }
        public int noValidoMax { get; set; }
        /// <summary>
        /// cveSubProyectoOrden is an int separate from cveSubProyecto, and nothing here keeps the
        /// two in step.
        /// </summary>
        public int cveSubProyectoOrden { get; set; }
        public int validacionCaptura { get; set; }
        /// <summary>
        /// Eight more per-day families follow, each numbered 1 to 7: sueldoD, septimoDia,
        /// propAguinaldo, propUtilidades, vacyPrima, bonorec, otrasPercepciones and
        /// percepcionDiaria. The suffix style varies (sueldoD1 against septimoDia1), so names must
        /// be written exactly.
        /// </summary>
        public decimal sueldoD1 { get; set; }
        public decimal sueldoD2 { get; set; }
        public decimal sueldoD3 { get; set; }
        public decimal sueldoD4 { get; set; }
        public decimal sueldoD5 { get; set; }
        public decimal sueldoD6 { get; set; }
        public decimal sueldoD7 { get; set; }
        public decimal septimoDia1 { get; set; }
        public decimal septimoDia2 { get; set; }
        public decimal septimoDia3 { get; set; }
        public decimal septimoDia4 { get; set; }
        public decimal septimoDia5 { get; set; }
        public decimal septimoDia6 { get; set; }
        public decimal septimoDia7 { get; set; }
        public decimal propAguinaldo1 { get; set; }
        public decimal propAguinaldo2 { get; set; }
        public decimal propAguinaldo3 { get; set; }
        public decimal propAguinaldo4 { get; set; }
        public decimal propAguinaldo5 { get; set; }
        public decimal propAguinaldo6 { get; set; }
        public decimal propAguinaldo7 { get; set; }
        public decimal propUtilidades1 { get; set; }
        public decimal propUtilidades2 { get; set; }
        public decimal propUtilidades3 { get; set; }
        public decimal propUtilidades4 { get; set; }
        public decimal propUtilidades5 { get; set; }
        public decimal propUtilidades6 { get; set; }
        public decimal propUtilidades7 { get; set; }
        public decimal vacyPrima1 { get; set; }
        public decimal vacyPrima2 { get; set; }
        public decimal vacyPrima3 { get; set; }
        public decimal vacyPrima4 { get; set; }
        public decimal vacyPrima5 { get; set; }
        public decimal vacyPrima6 { get; set; }
        public decimal vacyPrima7 { get; set; }
        public decimal bonorec1 { get; set; }
        public decimal bonorec2 { get; set; }
        public decimal bonorec3 { get; set; }
        public decimal bonorec4 { get; set; }
        public decimal bonorec5 { get; set; }
        public decimal bonorec6 { get; set; }
        public decimal bonorec7 { get; set; }
        public decimal otrasPercepciones1 { get; set; }
        public decimal otrasPercepciones2 { get; set; }
        public decimal otrasPercepciones3 { get; set; }
        public decimal otrasPercepciones4 { get; set; }
        public decimal otrasPercepciones5 { get; set; }
        public decimal otrasPercepciones6 { get; set; }
        public decimal otrasPercepciones7 { get; set; }
        /// <summary>
        /// percepcionDiaria1–7 are stored values, not sums of the day families above, so changing
        /// one of those fields leaves them as they were.
        /// </summary>
        public decimal percepcionDiaria1 { get; set; }
        public decimal percepcionDiaria2 { get; set; }
        public decimal percepcionDiaria3 { get; set; }
        public decimal percepcionDiaria4 { get; set; }
        public decimal percepcionDiaria5 { get; set; }
        public decimal percepcionDiaria6 { get; set; }
        public decimal percepcionDiaria7 { get; set; }
        /// <summary>
        /// The closing fields otrasDeducciones, herrmientas, comedor, infonavit and fonacot are
        /// single decimals with no per-day split.
        /// </summary>
        public decimal otrasDeducciones { get; set; }
        public decimal herrmientas { get; set; }
        public decimal comedor { get; set; }
        public decimal infonavit { get; set; }
        public decimal fonacot { get; set; }
    }
}
