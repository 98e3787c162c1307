/*
 * TNominadeEmpaqueMensualGet carries date-range, destination, type, period and company filters.
 * EmpaqueNomResponseGet wraps a list of rows with a title and destination keys.
 */
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class TNominadeEmpaqueMensualGet
    {
        public string fechaInicio { get; set; }
        public string fechaFin { get; set; }
        public int cveDestino { get; set; }
        public int tipo { get; set; }
        public int cvePeriodo { get; set; }
        public int cveEmpresa { get; set; }
    }

    public class EmpaqueNomResponseGet
    {
        /// <summary>
        /// Sets tipo, cveTipoDestino and cveDestino to 1, as TREPInvDiarioResponse does; items
        /// stays null until assigned.
        /// </summary>
        public EmpaqueNomResponseGet()
        {
            tipo = 1;
            cveTipoDestino = 1;
            cveDestino = 1;
        }
        public int tipo { get; set; }
        public int cveTipoDestino { get; set; }
        public int cveDestino { get; set; }
        public string titulo { get; set; }
        public List<TnominadeEmpaqueGetResponse> items { get; set; }
    }
}
