/*
 * Generic type catalog shapes. TipoGetRequest filters by type, table, destination, user and
 * company. TipoResponse returns one type, named by the string tipo, with its table and destination
 * keys and names.
 */
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class TipoGetRequest
    {
        public int  cveTipo { get; set; }
        public int cveTabla { get; set; }
        public int cveDestino { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }

    public class TipoResponse
    {
        public int cveTipo { get; set; }
        public int cveTabla { get; set; }
        public int cveDestino { get; set; }
        public string tabla { get; set; }
        public string destino { get; set; }
        /// <summary>
        /// Holds TablaDestinoModel links, as TallaResponse does, so one type can list several table
        /// and destination pairs; it stays null until assigned.
        /// </summary>
        public List<TablaDestinoModel> tablaDestinos { get; set; }
        public string tipo { get; set; }
        public int estatus { get; set; }
        public string fechaIng { get; set; }
        public string usuario { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
        
    }
}
