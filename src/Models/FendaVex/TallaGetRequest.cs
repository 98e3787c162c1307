/*
 * Shapes for a size catalog. TallaGetRequest filters by size, table, destination, fruit, user and
 * company. TallaResponse returns one size with its keys and names, and TablaDestinoModel is a
 * table, destination and fruit link. Because tablaDestinos is a list, one size can carry several
 * such links.
 */
using System.Collections.Generic;

namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class TablaDestinoModel
    {
        public int cveTabla { get; set; }
        public int cveDestino { get; set; }
        public int cveFruto { get; set; }
        public string tabla { get; set; }
        public string destino { get; set; }
        public string fruto { get; set; }
    }

    public class TallaGetRequest
    {
        public int cveTalla { get; set; }
        public int cveTabla { get; set; }
        public int cveDestino { get; set; }
        public int cveFruto { get; set; }
        /// <summary>
        /// An int rather than a bool, and no values are defined for it here.
        /// </summary>
        public int IsmobileRequest { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }

    public class TallaResponse
    {
        public int cveTalla { get; set; }
        public int cveFruto { get; set; }
        public string fruto { get; set; }
        public int cveTabla { get; set; }
        public int cveDestino { get; set; }
        public string tabla { get; set; }
        public string destino { get; set; }
        public string talla { get; set; } // nom talla
        /// <summary>
        /// An int here, while TipoDescuentoResponse keeps its estatus as a bool.
        /// </summary>
        public int estatus { get; set; }
        public string fechaIng { get; set; }
        public string usuario { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
        /// <summary>
        /// Null until assigned. The scalar cveTabla and cveDestino above are separate from these
        /// entries, and nothing here reconciles them.
        /// </summary>
        public List<TablaDestinoModel> tablaDestinos { get; set; }
    }
}
