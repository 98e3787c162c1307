using System;

namespace DalleTo.SIGAPI.Models.Ventas.Request
{
    /// <summary>
    /// Input for adding a Vta corte: FechaInicial and ImporteInicial, plus user, subproject and
    /// company keys and a Descripcion.
    /// </summary>
    public class RequestAddVtaCortes
    {
        public DateTime FechaInicial { get; set; }
        public decimal ImporteInicial { get; set; }
        public int CveUsuario { get; set; }
        public string Descripcion { get; set; }
        public int CveSubProyecto { get; set; }
        public int CveEmpresa { get; set; }
    }
}
