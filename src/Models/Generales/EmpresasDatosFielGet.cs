namespace DalleTo.SIGAPI.Models.Generales
{
    /// <summary>
    /// nombre          : EmpresasDatosFielGet
    /// Fecha           : 08/09/2021
    /// Descripción     : Clase que mapea el response de los datos obtenidos del procedimiento almacenado Gen_EmpresaGet, 
    ///                   utilizado para obtener la información del certificado de la empresa
    /// Documentación   : 0000-BackEnd-Net-3.1-Libreria-CatálogosGenerales
    /// </summary>
    public class EmpresasDatosFielGet
    {
        public int cveEmpresa { get; set; }
        public string empresa { get; set; }
        public string direccion { get; set; }
        public string rFC { get; set; }
        /// <summary>
        /// fielPassword and fielPFX hold certificate credential data as plain strings. Anything
        /// that logs or serializes this object outputs them too.
        /// </summary>
        public string fielPassword { get; set; }
        public string fielPFX { get; set; }
        public string rutaArchivos { get; set; }
        public string Buzon_Mail { get; set; }
    }
}
