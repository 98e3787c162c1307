/*
 * Tipo de tarima catalog row in the shared catalog shape, plus impManifiesto, an int flag whose
 * text form travels separately in impManifiestoText.
 */
using System;

namespace DalleTo.SIGAPI.Models.Agropecuaria.Embarques
{
    public class TipoTarimaModel
    {
        public int CveTipoTarima { get; set; }
        public string TipoTarima { get; set; }
        public int CveEmpresa { get; set; }
        public int Estatus { get; set; }
        public string Estado { get; set; }
        public string impManifiestoText { get; set; }
        public int impManifiesto { get; set; }
        public int CveUsuarioIng { get; set; }
        public DateTime FechaIng { get; set; }
        public int CveUsuarioUP { get; set; }
        public DateTime FechaUP { get; set; }
    }
}
