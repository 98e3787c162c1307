namespace DalleTo.SIGAPI.Models.Inventarios.Request
{
    /// <summary>
    /// Fecha: 09/09/2021
    /// Clase que se utiliza para mandar el request para consulta de camiones
    /// </summary>
    public class RequestGetCamiones
    {
        /// <summary>
        /// Names start lower-case, so case-sensitive serializers expect that casing.
        /// </summary>
        public int cveCamion { get; set; }
        public int cveTipoCamion { get; set; }
        public int cveEmpresa { get; set; }
    }
}
