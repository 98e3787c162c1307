/*
 * Holds personnel query criteria as plain properties: long Cve… values plus string fields,
 * including the four Fecha… properties, which are kept as strings rather than dates.
 * SetDefaultValues is the only behavior, and it overwrites every property. Calling it after
 * assigning some criteria would therefore erase them, so it has to run before any field is set.
 */
namespace DalleTo.SIGAPI.Models.RH.Request
{
    public class RequestGetPersonal
    {
        /// <summary>
        /// Llena todas las propiedades con valores por defecto (-1)
        /// </summary>
        public void SetDefaultValues()
        {
            this.CvePersonal = -1;
            this.Codigo = "-1";
            this.Nombre = "-1";
            this.NSS = "-1";
            this.RFC = "-1";
            this.CveTurno = -1;
            this.CvePuesto = -1;
            this.CveDepartamento = -1;
            this.CveRuta = -1;
            this.CveEscolaridad = -1;
            this.CveEstadoCivil = -1;
            this.CveGenero = -1;
            this.CveEstatusPersonal = -1;
            this.CveSubProyecto = -1;
            this.CveClienteAsignado = -1;
            this.HorarioTrabajo = "-1";
            this.CveSupervisor = -1;
            this.CveTipoPeriodo = -1;
            this.CveMetodoPago = -1;
            this.CveTipoContrato = -1;
            this.CveMotivoBaja = -1;
            this.CveProyecto = -1;
            this.FechaIFinContrato = "-1";
            this.FechaFFinContrato = "-1";
            this.FechaIIngreso = "-1";
            this.FechaFIngreso = "-1";
            this.CveEmpresa = -1;
        }
        public long CvePersonal { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string NSS { get; set; }
        public string RFC { get; set; }
        public long CveTurno { get; set; }
        public long CvePuesto { get; set; }
        public long CveDepartamento { get; set; }
        public long CveRuta { get; set; }
        public long CveEscolaridad { get; set; }
        public long CveEstadoCivil { get; set; }
        public long CveGenero { get; set; }
        public long CveEstatusPersonal { get; set; }
        public long CveSubProyecto { get; set; }
        public long CveClienteAsignado { get; set; }
        public string HorarioTrabajo { get; set; }
        public long CveSupervisor { get; set; }
        public long CveTipoPeriodo { get; set; }
        public long CveMetodoPago { get; set; }
        public long CveTipoContrato { get; set; }

        public long CveMotivoBaja { get; set; }

        public long CveProyecto { get; set; }

        /// <summary>
        /// The four Fecha… values are strings, which is why their default can be "-1" instead of a
        /// DateTime; nothing in this class checks their format.
        /// </summary>
        public string FechaIFinContrato { get; set; }
        public string FechaFFinContrato { get; set; }
        public string FechaIIngreso { get; set; }
        public string FechaFIngreso { get; set; }

        public long CveEmpresa { get; set; }
    }
}
