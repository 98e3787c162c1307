using System.Collections.Generic;
using DalleTo.SIGAPI.Models.Sistema;

namespace DalleTo.SIGAPI.Models
{
    /// <summary>
    /// A mail to send through the company's server: Para and CCP are lists of addresses separated
    /// by ";" or ",".
    /// </summary>
    public class RequestSendMail
    {
        public Empresa Empresa { get; set; }
        public string De { get; set; }
        public string Para { get; set; }
        public string CCP { get; set; }
        public string Asunto { get; set; }
        public string Body { get; set; }
        public List<ArchivoMail> Archivos { get; set; }
    }

    /// <summary>
    /// An attachment: the file at Ruta, or the bytes of ArchivoBinario under NombreArchivo.
    /// </summary>
    public class ArchivoMail
    {
        public string Ruta { get; set; }
        public string NombreArchivo { get; set; }
        public byte[] ArchivoBinario { get; set; }
    }
}
