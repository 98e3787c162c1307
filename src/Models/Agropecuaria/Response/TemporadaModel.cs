/*
 * Holds one temporada row with its company and user names and the date it was entered.
 */
using System;

namespace DalleTo.SIGAPI.Models.Agropecuaria.Response
{
    public class TemporadaModel
    {
        public int cveTemporada { get; set; }
        public string temporada { get; set; }
        /// <summary>
        /// estatus is a bool while mostrarManifiesto is an int, so the latter can hold values other
        /// than 0 and 1, and nothing restricts it.
        /// </summary>
        public bool estatus { get; set; }
        public int mostrarManifiesto { get; set; }
        public DateTime fechaIng { get; set; }
        public int cveEmpresa { get; set; }
        public string empresa { get; set; }
        public int cveUsuario { get; set; }
        public string usuario { get; set; }
    }
}
