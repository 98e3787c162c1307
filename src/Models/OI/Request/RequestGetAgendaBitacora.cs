/*
 * Holds the filters for fetching log and agenda entries: a company and a user, plus one long key
 * per kind of linked record, from CveActivoFijo through the CRM keys. Every key stays 0 when
 * unset, and the code that consumes the request decides how 0 is read.
 */
namespace DalleTo.SIGAPI.Models.OI.Request
{
    public class RequestGetAgendaBitacora
    {
        public long CveActivoFijo { get; set; }
        public long CveIE { get; set; }
        public long CveProspecto { get; set; }
        public long CveCliente { get; set; }
        public long CveOS { get; set; }
        public long CveOC { get; set; }
        public long CvePersonal { get; set; }
        public long CveProveedor { get; set; }
        public long CveCompra { get; set; }
        public long CveVenta { get; set; }
        public long CveUsuarioIng { get; set; }
        public long CveContrato { get; set; }
        public long CveMovimientoAlmacen { get; set; }
        public long CveUsuario { get; set; }
        public long CveEmpresa { get; set; }
        public long CveEmpresaCRM { get; set; }
        public long CveContactoCRM { get; set; }
        public long CveAcercamientoCRM { get; set; }
        public long CveTipoProcesoCRM { get; set; }
        public long CveEtapaProcesoCRM { get; set; }
    }

}
