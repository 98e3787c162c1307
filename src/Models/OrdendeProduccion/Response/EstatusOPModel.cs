/*
 * Describes one production order status: its name, type, company, creating user, active flag,
 * creation date and the key of the preceding status.
 */
using System;

namespace DalleTo.SIGAPI.Models.OrdendeProduccion.Response
{
    public class EstatusOPModel
    {
        public int cveEstatusOP { get; set; }
        public string estatusOP { get; set; }
        public int tipoEstatus { get; set; }
        public int cveEmpresa { get; set; }
        public int cveUsuario { get; set; }
        public bool estatus { get; set; }
        public DateTime fechaIng { get; set; }
        public int cveEstatusAnterior { get; set; }

    }
}
