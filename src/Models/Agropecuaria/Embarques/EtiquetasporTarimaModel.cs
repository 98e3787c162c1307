/*
 * Catalog row for labels per tarima in the shared catalog shape: a key, a name, an int Estatus
 * with text Estado, and creation and update user and date stamps that read as 0 or
 * DateTime.MinValue when unset.
 */
using System;

namespace DalleTo.SIGAPI.Models.Agropecuaria.Embarques
{
    public class EtiquetasporTarimaModel
    {
        public int CveEtiquetasporTarima { get; set; }
        public string EtiquetasporTarima { get; set; }
        public int CveEmpresa { get; set; }
        public int Estatus { get; set; }
        public string Estado { get; set; }
        public int CveUsuarioIng { get; set; }
        public DateTime FechaIng { get; set; }
        public int CveUsuarioUP { get; set; }
        public DateTime FechaUP { get; set; }
    }
}
