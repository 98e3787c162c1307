/*
 * Carries a file's raw bytes together with its file name.
 */
namespace DalleTo.SIGAPI.Models.Sistema
{
    public class MArchivo
    {
        public byte[] Datos { get; set; }
        public string NombreArchivo { get; set; }
    }
}
