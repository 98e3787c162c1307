/*
 * One client classification row returned to callers. Estatus uses the Boolean alias, which is the
 * same type as bool, and Usuario is text beside CveUsuario.
 */
using System;

namespace DalleTo.SIGAPI.Models.Clientes.Response
{
    public class ResponseClientesClasificacionesGet
    {
        public long CveClienteClasificacion { get; set; }
        public string ClienteClasificacion { get; set; }
        public long CveEmpresa { get; set; }
        public DateTime FechaIng { get; set; }
        public Boolean Estatus { get; set; }
        public long CveUsuario { get; set; }
        public string Usuario { get; set; }
    }
}
