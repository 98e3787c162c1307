/*
 * Carries one EmpresaCRM row as plain properties with no logic, pairing Cve keys with their text
 * where both exist, such as CveMedioCaptacion with MedioCaptacion.
 */
namespace DalleTo.SIGAPI.Models.CRM.Response
{   
    public class EmpresasCRMModel
    {
        public long CveEmpresaCRM { get; set; }
        public string Empresa { get; set; }
        public string RFC { get; set; }
        public string Correo { get; set; }
        public long CveEncuestaAplicada { get; set; }
        public long CveSubProyecto { get; set; }
        public long CveMedioCaptacion { get; set; }
        public string MedioCaptacion { get; set; }
        /// <summary>
        /// NoContactos, NoAcercamientos and FechaIng are strings, so the counts and the date arrive
        /// already formatted and are not parsed or checked here.
        /// </summary>
        public string NoContactos { get; set; }
        public string NoAcercamientos { get; set; }
        public long CveUsuarioIng { get; set; }
        public string UsuarioIng { get; set; }
        public string FechaIng { get; set; }
        public long CveEncuestaCRM { get; set; }
        public long CveVendedorAsignado { get; set; }
        public string Vendedor { get; set; }
        public long CveCliente { get; set; }
        public long CveTipoProceso { get; set; }
        public long CveGiroClasificacion { get; set; }
        public long CveEmpresa { get; set; }
    }
}
