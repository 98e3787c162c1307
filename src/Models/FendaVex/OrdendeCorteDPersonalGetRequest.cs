/*
 * Groups seven int keys for a request. No property carries a validation attribute, so an unset key
 * simply arrives as 0.
 */
using System.ComponentModel.DataAnnotations;

namespace DalleTo.SIGAPI.Models.FendaVex
{
    public class OrdendeCorteDPersonalGetRequest
    {
        public int cveOrdendeCorteDetalle { get; set; }
        public int cveOrdendeCorte { get; set; }
        public int cveTipodeCorte { get; set; }
        public int cvePersonal { get; set; }
        public int cveTaxi { get; set; }
        public int cveUsuario { get; set; }
        public int cveEmpresa { get; set; }
    }
}
