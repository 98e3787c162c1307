/*
 * Wraps ManifiestoResponse items with a titulo and three int settings.
 */
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class TManifiestoResponseGet
    {
        /// <summary>
        /// Defaults tipo, cveTipoDestino and cveDestino to 1 rather than 0, while items and titulo
        /// stay null.
        /// </summary>
        public TManifiestoResponseGet()
        {
            tipo = 1;
            cveTipoDestino = 1;
            cveDestino = 1;
        }
        public int tipo { get; set; }
        public int cveTipoDestino { get; set; }
        public int cveDestino { get; set; }
        public string titulo { get; set; }
        public List<ManifiestoResponse> items { get; set; }
    }
}
