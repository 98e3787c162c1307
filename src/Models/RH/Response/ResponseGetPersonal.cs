namespace DalleTo.SIGAPI.Models.RH.Response
{
    /// <summary>
    /// One employee as the personnel search returns it; the time clock keeps the active ones
    /// (CveEstatusPersonal 1) with their fingerprint.
    /// </summary>
    public class ResponseGetPersonal
    {
        public long CvePersonal { get; set; }
        public long CveEmpresa { get; set; }
        public long CveSubProyecto { get; set; }
        public long CveEstatusPersonal { get; set; }
        public string Codigo { get; set; }
        public string NombreCompleto { get; set; }
        public string Nombre { get; set; }
        public string APaterno { get; set; }
        public string AMaterno { get; set; }
        public string CodigoNombreCompleto { get; set; }
        public string Huella { get; set; }
    }
}
