/*
 * Describes one malla with tabla and destino keys and labels, an integer status, entry data as
 * text, user and empresa names, and an optional TablaDestinoModel list that is null unless set.
 */
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class MallaResponse
    {
        public int cveMalla { get; set; }
        public string malla { get; set; }
        public int cveTabla { get; set; }
        public int cveDestino { get; set; }
        public string tabla { get; set; }
        public string destino { get; set; }
        public int estatus { get; set; }
        public string fechaIng { get; set; }
        public int cveUsuario { get; set; }
        public string usuario { get; set; }
        public int cveEmpresa { get; set; }
        public string empresa { get; set; }
        public List<TablaDestinoModel> tablaDestinos { get; set; }
    }
}
