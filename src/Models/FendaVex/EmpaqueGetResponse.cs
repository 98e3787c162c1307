/*
 * Unlike the other responses in this group, estatus is a bool and fechaIng a DateTime, which is
 * why System is imported. Next to the keys and their labels it carries six decimal amounts.
 */
using System;

namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class EmpaqueGetResponse
    {
        public int cveEmpaque { get; set; }
        public int cveTipoDestino { get; set; }
        public int cveAlmacen { get; set; }
        public int cveAlmacenProductoTerminado { get; set; }
        public int cveSubProyecto { get; set; }
        public string tipoDestino { get; set; }
        public string empaque { get; set; }
        public bool estatus { get; set; }
        public DateTime fechaIng { get; set; }
        public int cveUsuario { get; set; }
        public string usuario { get; set; }
        public int cveEmpresa { get; set; }
        public string empresa { get; set; }
        /// <summary>
        /// costoXTonelada through termoSencillo are separate decimals; this type computes none of
        /// them from another.
        /// </summary>
        public decimal costoXTonelada { get; set; }
        public decimal costoPreEnfriado { get; set; }
        public decimal lleno { get; set; }
        public decimal sencillo { get; set; }
        public decimal termoLleno { get; set; }
        public decimal termoSencillo { get; set; }
    }
}
