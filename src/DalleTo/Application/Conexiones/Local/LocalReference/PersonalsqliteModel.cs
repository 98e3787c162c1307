/*
 * Data-only personal record with name parts, a combined code-and-name string and a Huella string.
 * Nothing here builds CodigoNombreCompleto from the other fields, so it must be set separately.
 */
namespace DalleTo.Application.Conexiones.Local.LocalReference
{
    public class PersonalsqliteModel
    {
        public int CvePersonal { get; set; }
        public int CveEmpresa { get; set; }
        public int cveSubProyecto { get; set; }
        public string Codigo { get; set; }
        public string NombreCompleto { get; set; }
        public string Nombre { get; set; }
        public string APaterno { get; set; }
        public string AMaterno { get; set; }
        public string CodigoNombreCompleto { get; set; }
        public string Huella { get; set; }
        /// <summary>
        /// This and Huellaporvincular start at 0 when not set, and estatus falls to the int
        /// default, which is also 0.
        /// </summary>
        public int CveUsuarioModifico { get; set; } = 0;
        public int Huellaporvincular { get; set; } = 0;
        public int estatus { get; set; }
    }
}
