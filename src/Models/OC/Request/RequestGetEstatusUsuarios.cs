/*
 * Groups seven long values into one request object with no logic of its own; each property is a
 * plain auto-property that reads 0 until it is set.
 */
#nullable disable

namespace DalleTo.SIGAPI.Models.OC.Request
{
    public class RequestGetEstatusUsuarios
    {
        public long CveEstatusUsuarios { get; set; }

        public long CveUsuario { get; set; }

        public long CveEstatus { get; set; }

        public long CveSubProyecto { get; set; }

        public long CveOrdenCompra { get; set; }

        public long CveEmpresa { get; set; }

        public long Estatus { get; set; }

    }
}
