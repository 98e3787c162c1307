/*
 * Describes one abono row. It links a sale (CveVenta, SerieFolio) and an IE record (CveIE) and
 * carries two decimal amounts, ImporteAbonado and ImporteIE. It also has two currency strings,
 * MonedaVenta and MonedaIE, plus bank, account and three DateTime values.
 */
using System;

namespace DalleTo.SIGAPI.Models.Clientes.Response
{
    public class ResponseClientesAbonos
    {
        public long CveVenta { get; set; }
        public string MonedaIE { get; set; }
        public decimal ImporteAbonado { get; set; }
        public long CveIE { get; set; }
        public string MonedaVenta { get; set; }
        public string SerieFolio { get; set; }
        public DateTime Fecha { get; set; }
        public DateTime FechaVencimiento { get; set; }
        public string FolioCobro { get; set; }
        public DateTime FechaDocumento { get; set; }
        public decimal ImporteIE { get; set; }
        public string NumCuenta { get; set; }
        public string Banco { get; set; }
        public string SerieFolioCP { get; set; }
    }
}
