namespace DalleTo.Application.Conexiones.Local.LocalReference
{
    /// <summary>
    /// Local user record. ISystemService.CambiarEmpresa returns one after switching company.
    /// </summary>
    public class UsuariosqliteModel
    {
        /// <summary>
        /// Gets or sets the cve usuario.
        /// </summary>
        public int CveUsuario { get; set; }

        /// <summary>
        /// Gets or sets the cve empresa.
        /// </summary>
        public int CveEmpresa { get; set; }

        /// <summary>
        /// Matches the cveSubProyecto argument that CambiarEmpresa receives.
        /// </summary>
        public int cveSubProyecto { get; set; }
        /// <summary>
        /// Gets or sets the token.
        /// </summary>
        public string Token { get; set; }

        /// <summary>
        /// Gets or sets the username.
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Estado
        /// </summary>
        public int estatus { get; set; }
    }
}
