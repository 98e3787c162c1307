/*
 * Bitacora entry for an etapa of a cultivo-cuadro. Id is a getter-only alias of CveEtapaBitacora,
 * and display text (Etapa, Usuario, Correo, Empresa) is carried beside each key.
 */
using System;

namespace DalleTo.SIGAPI.Models.Agropecuaria.Request
{
    public class EtapasBitacora
    {
        public int Id { get { return CveEtapaBitacora; } }
        public int CveEtapaBitacora { get; set; }
        public int CveCultivoCuadro { get; set; }
        public int CveEtapa { get; set; }
        public string Etapa { get; set; }
        public string Actividad { get; set; }
        public string Observacion { get; set; }
        /// <summary>
        /// FechaIng is a DateTime, so it reads as DateTime.MinValue when unset.
        /// </summary>
        public DateTime FechaIng { get; set; }
        public int CveUsuario { get; set; }
        public string Usuario { get; set; }
        public string Correo { get; set; }
        public int CveEmpresa { get; set; }
        public string Empresa { get; set; }
    }
}
