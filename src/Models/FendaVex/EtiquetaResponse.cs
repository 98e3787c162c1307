/*
 * Describes one etiqueta with tabla and destino keys and labels, a free-text tipo, status and
 * entry data, and an optional list of TablaDestinoModel entries that is null unless assigned.
 */
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class EtiquetaResponse
    {
        public int cveEtiqueta { get; set; }
        public int cveTabla { get; set; }
        public int cveDestino { get; set; }
        public string tabla { get; set; }
        public string destino { get; set; }
        public string etiqueta { get; set; }
        public string tipo { get; set; }
        public int estatus { get; set; }
        public string fechaIng { get; set; }
        public string usuario { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }

        /// <summary>
        /// A boolean that is false unless set; the name repeats Empaque as it stands.
        /// </summary>
        public bool aplicaFleteEmpaqueEmpaque { get; set; }

        public List<TablaDestinoModel> tablaDestinos { get; set; }
    }
}
