/*
 * Wraps a titled list of OrdendeCorteGetResponse items with three int selectors that the
 * constructor sets to 1.
 */
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class ProduccionResponseGet
    {
        public ProduccionResponseGet()
        {
            tipo = 1;
            cveTipoDestino = 1;
            cveDestino = 1;
        }

        public int tipo { get; set; }
        public int cveTipoDestino { get; set; }
        public int cveDestino { get; set; }
        public string titulo { get; set; }
        /// <summary>
        /// The constructor does not create this list, so it is null until assigned.
        /// </summary>
        public List<OrdendeCorteGetResponse> items { get; set; }
    }
}
