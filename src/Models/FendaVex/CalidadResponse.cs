/*
 * Describes one calidad record: its keys paired with tabla, destino and calidad labels, an integer
 * status, entry data held as strings, and an optional list of TablaDestinoModel items that stays
 * null unless assigned.
 */
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class CalidadResponse
    {
        public int cveCalidad { get; set; }
        public int cveTabla { get; set; }
        public int cveDestino { get; set; }
        public string tabla { get; set; }
        public string destino { get; set; }
        public string calidad { get; set; }
        public int estatus { get; set; }
        public string usuario { get; set; }
        public string fechaIng { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
        public List<TablaDestinoModel> tablaDestinos { get; set; }
    }
}
