/*
 * Holds a feature's int key, the same key type Empresa.Funcionalidad takes, and its text value.
 */
namespace DalleTo.SIGAPI.Models.Sistema
{
    public class Funcionalidad
    {
        public int CveFuncionalidad { get; set; }
        public string Valor { get; set; }
    }
}
