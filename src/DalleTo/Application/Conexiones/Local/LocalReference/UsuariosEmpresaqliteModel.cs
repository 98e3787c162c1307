namespace DalleTo.Application.Conexiones.Local.LocalReference
{
    /// <summary>
    /// Modelo de la tabla UsuariosEmpresaqliteModel
    /// </summary>
    public class UsuariosEmpresaqliteModel
    {
        /// <summary>
        /// Gets or sets the cve usuario.
        /// </summary>
        public int CveUsuario { get; set; }

        /// <summary>
        /// Gets or sets the cve empresa.
        /// </summary>
        public int CveEmpresa { get; set; }
    }
}
